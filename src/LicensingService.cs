/*
 * Calls the Licensing API to verify the license and to read the license id. Both calls are POSTs
 * with no request body, sent through the ClientServiceBase helper.
 */
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Licensing.Models;
using Prism.Events;
using Prism.Logging;

namespace ZALNOVIO.Client.Services
{
    public class LicensingService : ClientServiceBase, ILicensingService
    {
        #region Constructor

        public LicensingService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        #endregion

        #region Licensing Methods

        /// <summary>
        /// Posts with no body at Priority.High and leaves throwException at its default.
        /// </summary>
        public async Task<LicenseValidationResult> VerifyLicense()
        {
            return await PostAsync<LicenseValidationResult>("api/Licensing/VerifyLicense", "There was an error validating the license.", Priority.High);
        }

        /// <summary>
        /// Passes throwException: false with no priority, the reverse of VerifyLicense's arguments.
        /// </summary>
        public async Task<LicenseIdResult> GetLicenseId()
        {
            return await PostAsync<LicenseIdResult>("api/Licensing/GetLicenseId", "There was an error retrieving the license id.", throwException: false);
        }
        
        #endregion
    }
}
