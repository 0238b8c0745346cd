namespace ZALNOVIO.Library.Models.ServiceParameters.API.LicenseModule
{
    /// <summary>
    /// Parameters posted to api/LicenseModule/GetComputerLicenseModule.
    /// </summary>
    public class GetComputerLicenseModuleParams
    {
        public int ComputerId { get; set; }
    }
}
