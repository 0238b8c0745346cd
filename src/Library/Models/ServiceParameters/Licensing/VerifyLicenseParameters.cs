namespace ZALNOVIO.Library.Models.ServiceParameters.Licensing
{
    /// <summary>
    /// Parameters posted to api/Licensing/VerifyLicense.
    /// </summary>
    public class VerifyLicenseParameters
    {
    }
}
