/*
 * Reads and changes server configuration through the Configuration API. Settings can be read in
 * full or by group, group definitions and the application version can be fetched, and edited
 * entries can be saved as a list. Three action calls send a scan or refresh request to the server.
 * Each method passes a route, an error message and, for most calls, a priority to the
 * ClientServiceBase GET or POST helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.SprocModels;
using Prism.Events;
using Prism.Logging;

namespace ZALNOVIO.Client.Services
{
    public class ConfigurationService : ClientServiceBase, IConfigurationService
    {
        #region Constructor

        public ConfigurationService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        #endregion

        #region Public Methods

        public async Task<ObservableCollection<ConfigurationEntry>> GetAllConfigurationSettings()
        {
            return await GetAsync<ObservableCollection<ConfigurationEntry>>("api/Configuration/GetAll", "There was an error loading the configuration settings.");
        }

        /// <summary>
        /// Passes Priority.High and throwException: false together; no other call in this class
        /// sets throwException.
        /// </summary>
        public async Task<GetApplicationVersionResult> GetApplicationVersion()
        {
            return await GetAsync<GetApplicationVersionResult>("api/Configuration/GetApplicationVersion", "There was an error retrieving the Application Version.", Priority.High, throwException: false);
        }

        public async Task<ObservableCollection<ConfigurationGroup>> GetConfigurationGroups()
        {
            return await GetAsync<ObservableCollection<ConfigurationGroup>>("api/Configuration/GetConfigurationGroups", "There was an error loading the configuration groups.");
        }

        /// <summary>
        /// Puts the group id in the route: for group 3 the route is
        /// "api/Configuration/GetByGroupId/3".
        /// </summary>
        public async Task<ObservableCollection<ConfigurationEntry>> GetConfigurationSettingsByGroupId(int configurationGroupId)
        {
            var url = string.Format("api/Configuration/GetByGroupId/{0}", configurationGroupId);
            return await GetAsync<ObservableCollection<ConfigurationEntry>>(url, "There was an error loading the configuration group settings.");
        }

        /// <summary>
        /// Posts the lite entries as the raw body and returns one UpdateResult for the whole batch.
        /// </summary>
        public async Task<UpdateResult> UpdateList(List<ConfigurationEntryLite> list)
        {
            return await PostAsync<List<ConfigurationEntryLite>, UpdateResult>("api/Configuration/UpdateList", list, "There was an error updating the configuration settings.", Priority.High);
        }

        /// <summary>
        /// Wraps the int in a ComputerId payload before posting, so the body is an object rather
        /// than a bare number.
        /// </summary>
        public async Task<UpdateResult> ScanComputerNow(int computerId)
        {
            return await PostAsync<ComputerId, UpdateResult>("api/Configuration/ScanComputerNow", new ComputerId(computerId), "There was an error executing ScanComputerNow.", Priority.High);
        }

        /// <summary>
        /// Uses the two-type-argument PostAsync overload with a new EmptyPayload as the body; the
        /// call carries no data of its own.
        /// </summary>
        public async Task<UpdateResult> RefreshConfiguredScannerComputers()
        {
            return await PostAsync<EmptyPayload, UpdateResult>("api/Configuration/RefreshConfiguredScannerComputers", new EmptyPayload(), "There was an error executing RefreshConfiguredScannerComputers.", Priority.High);
        }

        /// <summary>
        /// Follows the same pattern as RefreshConfiguredScannerComputers with an EmptyPayload body,
        /// but calls a different route.
        /// </summary>
        public async Task<UpdateResult> RefreshScannerConfiguration()
        {
            return await PostAsync<EmptyPayload, UpdateResult>("api/Configuration/RefreshScannerConfiguration", new EmptyPayload(), "There was an error executing RefreshScannerConfiguration.", Priority.High);
        }

        #endregion
    }
}
