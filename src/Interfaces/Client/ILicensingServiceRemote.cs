using System.Threading.Tasks;

using ZALNOVIO.Library.Models.ServiceParameters.Licensing;
using ZALNOVIO.Licensing.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of LicensingServiceRemote, as the host sees them.
    /// </summary>
    public interface ILicensingServiceRemote
    {
        Task<LicenseValidationResult> VerifyLicense(VerifyLicenseParameters param);
        Task<LicenseAcquisitionResult> AcquireTrialLicense(AcquireTrialLicenseParameters param);
    }
}
