/*
 * Queries logical disk data through the LogicalDisks API: overviews, single disks, disk
 * properties, performance history and grid rows. All calls are POSTs through ClientServiceBase.
 * Methods that take an int wrap it in a parameter object, and the others forward the caller's
 * parameters unchanged. Several routes are named differently from the methods that call them.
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
using ZALNOVIO.Library.Models.SprocModels;
using System.Collections.ObjectModel;

namespace ZALNOVIO.Client.Services
{
    public class LogicalDisksService : ClientServiceBase, ILogicalDisksService
    {
        #region Constructor

        public LogicalDisksService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        #endregion

        #region Logical Disks

        /// <summary>
        /// Calls the GetLogicalDisksOverview route, whose name differs from the method name.
        /// </summary>
        public async Task<ObservableCollection<LogicalDiskOverview>> GetOverview(GetOverviewParams parameters)
        {
            return await PostAsync<GetOverviewParams, ObservableCollection<LogicalDiskOverview>>("api/LogicalDisks/GetLogicalDisksOverview", parameters, "There was an error loading the logical disks overview.", Priority.High);
        }

        /// <summary>
        /// Sets LogicalDiskId from Id in an inline initializer; for example, Id 7 sends a body with
        /// LogicalDiskId 7.
        /// </summary>
        public async Task<LogicalDisks> GetById(int Id)
        {
            return await PostAsync<GetLogicalDiskByIdParams, LogicalDisks>("api/LogicalDisks/GetLogicalDiskById", new GetLogicalDiskByIdParams() { LogicalDiskId = Id }, "There was an error loading the logical disks information.", Priority.High);
        }

        /// <summary>
        /// Uses the same wrapping and the same error text as GetById, so a logged failure does not
        /// show which of the two calls failed.
        /// </summary>
        public async Task<LogicalDiskProperties> GetLogicalDiskPropertiesByLogicalDiskId(int Id)
        {
            return await PostAsync<GetLogicalDiskPropertiesByLogicalDiskIdParams, LogicalDiskProperties>("api/LogicalDisks/GetLogicalDiskPropertiesByLogicalDiskId", new GetLogicalDiskPropertiesByLogicalDiskIdParams() { LogicalDiskId = Id }, "There was an error loading the logical disks information.", Priority.High);
        }

        /// <summary>
        /// Forwards the computer and date range parameters unchanged and returns one performance
        /// row per entry.
        /// </summary>
        public async Task<ObservableCollection<LogicalDiskPerformance>> GetPerformanceByComputerAndDateRange(GetPerformanceByComputerAndDateRangeParams parameters)
        {
            return await PostAsync<GetPerformanceByComputerAndDateRangeParams, ObservableCollection<LogicalDiskPerformance>>("api/LogicalDisks/GetPerformanceByComputerAndDateRange", parameters, "There was an error loading the logical disk performance history.", Priority.High);
        }

        /// <summary>
        /// Sends no body, uses the GetDisksForGridDisplay route, and explicitly passes
        /// throwException: true without a priority.
        /// </summary>
        public async Task<ObservableCollection<LogicalDiskGridDisplay>> GetLogicalDiskGridDisplay()
        {
            return await PostAsync<ObservableCollection<LogicalDiskGridDisplay>>("api/LogicalDisks/GetDisksForGridDisplay", "There was an error loading the logical disk information.", throwException: true);
        }
        #endregion
    }
}
