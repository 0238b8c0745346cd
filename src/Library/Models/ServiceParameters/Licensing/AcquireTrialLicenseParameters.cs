namespace ZALNOVIO.Library.Models.ServiceParameters.Licensing
{
    /// <summary>
    /// Parameters posted to api/Licensing/AcquireTrialLicense.
    /// </summary>
    public class AcquireTrialLicenseParameters
    {
    }
}
