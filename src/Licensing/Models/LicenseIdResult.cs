namespace ZALNOVIO.Licensing.Models
{
    /// <summary>
    /// License Id Result, as returned by api/Licensing/GetLicenseId.
    /// </summary>
    public class LicenseIdResult
    {
        public string LicenseId { get; set; }
    }
}
