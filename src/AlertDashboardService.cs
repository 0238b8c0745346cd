/*
 * Gets alert dashboard data from the server through the POST helpers inherited from
 * ClientServiceBase, each call naming an API route and an error message. Two calls send no body.
 * The per-computer call builds a parameter object from its two arguments. The three calls differ
 * in whether and how they set throwException.
 */
using System;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Library.Models.Dashboard;
using ZALNOVIO.Library.Models.ServiceParameters.API.Dashboard;
using System.Collections.ObjectModel;

namespace ZALNOVIO.Client.Services
{
    public class AlertDashboardService : ClientServiceBase, IAlertDashboardService
    {
        #region Constructor

        public AlertDashboardService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        #endregion

        #region Alert Dashboard Data

        /// <summary>
        /// Posts with no body and sets neither throwException nor a priority, so both come from the
        /// helper's defaults.
        /// </summary>
        public async Task<AlertDashboardData> GetAlertDashboardData()
        {
            return await PostAsync<AlertDashboardData>("api/Dashboard/GetAlertDashboardData", "There was an error loading the alert dashboard data.");
        }

        /// <summary>
        /// Uses the same error text as GetAlertDashboardData, so a logged message does not show
        /// which of the two calls failed; this one sets throwException to false.
        /// </summary>
        public async Task<ObservableCollection<AlertDashboardAlert>> GetMainAlertDashboardData()
        {
            return await PostAsync<ObservableCollection<AlertDashboardAlert>>("api/Dashboard/GetMainAlertDashboardData", "There was an error loading the alert dashboard data.", throwException: false);
        }

        /// <summary>
        /// Copies computerId and viewAcknowledgedIgnored into the request object unchanged, and
        /// explicitly sets throwException to true.
        /// </summary>
        public async Task<ComputerAlertDashboardAlertPayload> GetComputerAlertDashboardData(int computerId, bool viewAcknowledgedIgnored)
        {
            var payload = new GetComputerAlertDashboardDataParams();
            payload.ComputerId = computerId;
            payload.ViewAcknowledgedIgnored = viewAcknowledgedIgnored;
            return await PostAsync<GetComputerAlertDashboardDataParams, ComputerAlertDashboardAlertPayload>("api/Dashboard/GetComputerAlertDashboardData", payload, "There was an error loading the computer alert dashboard data.", throwException: true);
        }

        #endregion
    }
}
