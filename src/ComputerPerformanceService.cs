/*
 * Retrieves computer performance rows for a date range by posting the caller's parameter object to
 * api/ComputerPerformance/GetComputerPerformanceByDateRange through the inherited PostAsync. The
 * class holds no state beyond its base.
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
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformance;

namespace ZALNOVIO.Client.Services
{
    public class ComputerPerformanceService : ClientServiceBase, IComputerPerformanceService
    {
        public ComputerPerformanceService(ILoggerFacade logger
                                     , IEventAggregator eventAggregator
                                     , FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper) {}

        /// <summary>
        /// Shares the ComputerPerformance row type with the dashboard and charting calls, so
        /// results from any of these routes are the same kind of object.
        /// </summary>
        public async Task<ObservableCollection<ComputerPerformance>> GetHistory(GetComputerPerformanceByDateRangeParams parameters) => await base.PostAsync<GetComputerPerformanceByDateRangeParams, ObservableCollection<ComputerPerformance>>("api/ComputerPerformance/GetComputerPerformanceByDateRange", parameters, "There was an error loading the computer performance history.", isPublished: true);
    }
}
