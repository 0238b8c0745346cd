/*
 * Sends one computer id together with a list of ComputerLicenseModule records; the list is null
 * until assigned, and the class performs no checks on its contents.
 */
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.LicenseModule
{
    /// <summary>
    /// Parameters posted to api/LicenseModule/SaveComputerLicenseModule.
    /// </summary>
    public class SaveComputerLicenseModuleParams
    {
        public int ComputerId { get; set; }
        public List<ComputerLicenseModule> ComputerLicenseModuleList { get; set; }
    }
}
