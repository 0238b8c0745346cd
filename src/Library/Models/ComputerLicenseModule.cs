namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Computer License Module, as returned by api/LicenseModule/GetComputerLicenseModule and other routes.
    /// </summary>
    public class ComputerLicenseModule
    {
    }
}
