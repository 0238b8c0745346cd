namespace ZALNOVIO.Licensing.Models
{
    /// <summary>
    /// License Validation Result, as returned by api/Licensing/VerifyLicense.
    /// </summary>
    public class LicenseValidationResult
    {
        public bool IsValid { get; set; }
    }
}
