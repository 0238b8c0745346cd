/*
 * Gives the client two calls against the event log endpoints: one fetches entries as an
 * ObservableCollection ready for binding, the other clears logged errors. Both hand a route, a
 * parameter object and a fixed error text to the inherited PostAsync helper. The class keeps no
 * state of its own, so the calls can be made in any order.
 */
using Prism.Events;
using Prism.Logging;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.EventLog;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// This inherits from <see cref="ClientServiceBase"/> to reduce code re-use.
    /// It also implements the <see cref="IEventLogService"/> interface.
    /// </summary>
    public class EventLogService : ClientServiceBase, IEventLogService
    {
        public EventLogService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        /// <summary>
        /// See <see cref="IEventLogService.GetEventLog(GetEventLogParams)" />
        /// </summary>
        public async Task<ObservableCollection<EventLogView>> GetEventLog(GetEventLogParams parameters)
        {
            // The route is the paged variant, and whatever GetEventLogParams carries is forwarded
            // unchanged; this method builds nothing itself.
            return await PostAsync<GetEventLogParams, ObservableCollection<EventLogView>>("api/EventLog/GetEventLogPaged", parameters,
                "There was an error loading the event log.");
        }

        /// <summary>
        /// See <see cref="IEventLogService.Delete(ClearAllErrorsParams)" />
        /// </summary>
        public async Task<DeleteResult> Delete(ClearAllErrorsParams parameters)
        {
            // Despite the general method name, the payload is ClearAllErrorsParams and the route
            // is ClearAllErrors; the reply is a DeleteResult.
            return await PostAsync<ClearAllErrorsParams, DeleteResult>("api/EventLog/ClearAllErrors", parameters, "There was an error deleting the event log.");
        }

    }
}
