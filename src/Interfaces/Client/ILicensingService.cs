using System.Security.Claims;
using System.Threading.Tasks;
using System;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Licensing.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of LicensingService, as the host sees them.
    /// </summary>
    public interface ILicensingService
    {
        Task<LicenseValidationResult> VerifyLicense();
        Task<LicenseIdResult> GetLicenseId();
    }
}
