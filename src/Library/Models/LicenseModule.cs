namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// License Module, as returned by api/LicenseModule/GetAllLicenseModule.
    /// </summary>
    public class LicenseModule
    {
    }
}
