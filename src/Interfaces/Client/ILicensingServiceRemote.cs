using System.Net.Http.Formatting;
using System.Threading.Tasks;
using System;
using GALRINOR.Library.Common.Win32;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.ServiceParameters.Licensing;
using ZALNOVIO.Licensing.Library;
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
