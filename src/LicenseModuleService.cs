/*
 * Wraps the license module endpoints for the client: listing every module, listing modules with
 * availability, and reading or saving the modules of one computer. The two list calls need no
 * input and use GetAsync. The computer calls build a parameter object around the computer id and
 * use PostAsync. All requests and error texts go through the base class helpers, and the service
 * holds nothing between calls.
 */
using Prism.Events;
using Prism.Logging;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.LicenseModule;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// Client for the license module endpoints: all modules, their availability, and the modules
    /// of each computer.
    /// </summary>
    public class LicenseModuleService : ClientServiceBase, ILicenseModuleService
    {
        public LicenseModuleService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        /// <summary>
        /// See <see cref="ILicenseModuleService.GetAllLicenseModule()"/>
        /// </summary>
        public async Task<ObservableCollection<LicenseModule>> GetAllLicenseModule()
        {
            return await GetAsync<ObservableCollection<LicenseModule>>("api/LicenseModule/GetAllLicenseModule", "There was an error loading the computer license modules.");
        }


        /// <summary>
        /// See <see cref="ILicenseModuleService.GetComputerLicenseModule(int)"/>
        /// </summary>
        public async Task<ObservableCollection<ComputerLicenseModule>> GetComputerLicenseModule(int ComputerId)
        {
            // The id is wrapped in a parameter object because this endpoint is reached with
            // PostAsync, whose payload is an object. No check is made on the id, so zero or
            // negative values are sent as they are.
            GetComputerLicenseModuleParams parameters = new GetComputerLicenseModuleParams
            {
                ComputerId = ComputerId
            };
            return await PostAsync<GetComputerLicenseModuleParams, ObservableCollection<ComputerLicenseModule>>("api/LicenseModule/GetComputerLicenseModule", parameters, "There was an error loading the computer license modules.");
        }

        /// <summary>
        /// See <see cref="ILicenseModuleService.GetLicenseModulesWithAvailability()"/>
        /// </summary>
        public async Task<ObservableCollection<LicenseModuleWithAvailability>> GetLicenseModulesWithAvailability()
        {
            // Same GetAsync pattern as the full module list, but the reply type is
            // LicenseModuleWithAvailability rather than LicenseModule.
            return await GetAsync<ObservableCollection<LicenseModuleWithAvailability>>("api/LicenseModule/GetLicenseModulesWithAvailability", "There was an error loading the available license modules.");
        }

        /// <summary>
        /// see <see cref="ILicenseModuleService.SaveComputerLicenseModule(int, ObservableCollection<ComputerLicenseModule>)"/>
        /// </summary>
        public async Task<SaveResult<ObservableCollection<ComputerLicenseModule>>> SaveComputerLicenseModule(int ComputerId, ObservableCollection<ComputerLicenseModule> Data)
        {
            // ToList copies the items into a new List for the request, so later changes to the
            // caller's ObservableCollection do not alter this payload. A null Data throws
            // ArgumentNullException here, before any request is made. The reply is a SaveResult
            // wrapping an ObservableCollection.
            SaveComputerLicenseModuleParams parameters = new SaveComputerLicenseModuleParams
            {
                ComputerId = ComputerId,
                ComputerLicenseModuleList = Data.ToList()
            };
            return await PostAsync<SaveComputerLicenseModuleParams, SaveResult<ObservableCollection<ComputerLicenseModule>>>("api/LicenseModule/SaveComputerLicenseModule", parameters, "There was an error saving the computer license modules.");
        }
    }
}
