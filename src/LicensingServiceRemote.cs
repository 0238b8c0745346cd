using Prism.Events;
using Prism.Logging;
using System;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models.ServiceParameters.Licensing;
using ZALNOVIO.Licensing.Library;
using ZALNOVIO.Licensing.Models;
using GALRINOR.Library.Common.Win32;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// Talks to the licensing web service, whose base address comes from LicenseConstants rather
    /// than from the helper-supplied endpoint.
    /// </summary>
    public class LicensingServiceRemote : ClientServiceBase, ILicensingServiceRemote
    {
        /// <summary>
        /// The constructor replaces ServiceUri after the base constructor has run, so every call
        /// from this class goes to the licensing address.
        /// </summary>
        public LicensingServiceRemote(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
            ServiceUri = new Uri(LicenseConstants.LicensingServiceURLBase);
        }

        /// <summary>
        /// Verifies the given license
        /// </summary>
        /// <param name="param">An object of type VerifyLicenseParameters used as the input to VerifyLicense</param>
        public async Task<LicenseValidationResult> VerifyLicense(VerifyLicenseParameters param)
        {
            return await PostAsync<VerifyLicenseParameters, LicenseValidationResult>("api/Licensing/VerifyLicense", param, "There was an error validating the license.");
        }

        /// <summary>
        /// Acquires a trial license
        /// </summary>
        /// <param name="param">An object of type AcquireTrialLicenseParameters used as the input to AcquireTrialLicense</param>
        public async Task<LicenseAcquisitionResult> AcquireTrialLicense(AcquireTrialLicenseParameters param)
        {
            return await PostAsync<AcquireTrialLicenseParameters, LicenseAcquisitionResult>("api/Licensing/AcquireTrialLicense", param, "There was an error acquiring the trial license.");
        }
    }
}
