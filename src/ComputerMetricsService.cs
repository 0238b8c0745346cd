/*
 * Retrieves a computer's metrics history by posting the caller's GetComputerMetricsHistoryParams
 * to api/ComputerMetrics/GetComputerMetricsHistory through the inherited PostAsync, and returns
 * the rows as an ObservableCollection.
 */
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Interfaces.EventsAndNotifications;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMetrics;

namespace ZALNOVIO.Client.Services
{
    public class ComputerMetricsService : ClientServiceBase, IComputerMetricsService
    {
        public ComputerMetricsService(ILoggerFacade logger
                                       , IEventAggregator eventAggregator
                                       , FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        /// <summary>
        /// The parameter object is sent as received, with no checks here, and the awaited result is
        /// returned unchanged.
        /// </summary>
        public async Task<ObservableCollection<ComputerMetrics>> GetHistory(GetComputerMetricsHistoryParams parameters)
        {
            return await base.PostAsync<GetComputerMetricsHistoryParams, ObservableCollection<ComputerMetrics>>("api/ComputerMetrics/GetComputerMetricsHistory", parameters, "There was an error loading the computer metrics history.", isPublished: true);
        }
    }
}
