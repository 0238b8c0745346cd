using System.Threading.Tasks;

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
