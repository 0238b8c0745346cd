namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// License Module With Availability, as returned by api/LicenseModule/GetLicenseModulesWithAvailability.
    /// </summary>
    public class LicenseModuleWithAvailability
    {
    }
}
