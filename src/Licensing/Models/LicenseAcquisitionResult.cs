namespace ZALNOVIO.Licensing.Models
{
    /// <summary>
    /// License Acquisition Result, as returned by api/Licensing/AcquireTrialLicense.
    /// </summary>
    public class LicenseAcquisitionResult
    {
    }
}
