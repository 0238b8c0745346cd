/*
 * Fetches chart data for the client by posting a parameter object to routes under api/Charting.
 * Each reply comes back as an ObservableCollection of that chart's row type. Every method is a
 * thin wrapper over the inherited PostAsync: it names the request and response types, the route,
 * and the text for a failed load, and passes isPublished: true. The class keeps no state of its
 * own. The logger, event aggregator and authentication helper given to the constructor go straight
 * to ClientServiceBase.
 */
using Prism.Events;
using Prism.Logging;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Interfaces.EventsAndNotifications;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Charting;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.Charting;

namespace ZALNOVIO.Client.Services
{
    public class ChartingService : ClientServiceBase, IChartingService
    {
        /// <summary>
        /// Holds no fields; all three dependencies are forwarded unchanged to the base constructor,
        /// and every request below is sent through that base.
        /// </summary>
        public ChartingService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {

        }

        /// <summary>
        /// The method awaits PostAsync and returns its result untouched, so no filtering, sorting
        /// or reshaping of the rows happens on the client side.
        /// </summary>
        public async Task<ObservableCollection<v_SQLServerDatabaseFilePerformanceChart>> GetSQLServerDatabaseFilePerformanceChartData(GetSqlServerDatabaseFilePerformanceParams Parameters) => await base.PostAsync<GetSqlServerDatabaseFilePerformanceParams, ObservableCollection<v_SQLServerDatabaseFilePerformanceChart>>("api/Charting/SqlServerDatabaseFilePerformance", Parameters, "There was an error loading the sql server database file performance data.", isPublished: true);

        public async Task<ObservableCollection<v_NetworkAdapterPerformanceChart>> GetNetworkAdapterPerformanceChartData(GetNetworkAdapterChartDataParams Parameters) => await base.PostAsync<GetNetworkAdapterChartDataParams, ObservableCollection<v_NetworkAdapterPerformanceChart>>("api/Charting/NetworkAdapterPerformance", Parameters, "There was an error loading the network adapter performance data.", isPublished: true);

        /// <summary>
        /// Unlike the performance series methods, this returns chart configuration rows (pivot
        /// fields) that are selected by the chart's fixed name carried in the parameters.
        /// </summary>
        public async Task<ObservableCollection<ChartPivotField>> GetChartPivotFieldsByChartFixedName(GetChartPivotFieldsByChartFixedNameParams Parameters) => await base.PostAsync<GetChartPivotFieldsByChartFixedNameParams, ObservableCollection<ChartPivotField>>("api/Charting/GetChartPivotFieldsByChartFixedName", Parameters, "There was an error loading the chart pivot fields.", isPublished: true);

        /// <summary>
        /// Also returns configuration rather than measurements: the data fields of one charting
        /// group, keyed by the group id in the parameter object.
        /// </summary>
        public async Task<ObservableCollection<ChartingGroupDataField>> GetChartingGroupDataFields(GetChartingGroupDataFieldsByChartingGroupIdParams Parameters) => await base.PostAsync<GetChartingGroupDataFieldsByChartingGroupIdParams, ObservableCollection<ChartingGroupDataField>>("api/Charting/GetChartingGroupDataFieldsByChartingGroupId", Parameters, "There was an error loading the charting group data fields.", isPublished: true);


        /// <summary>
        /// The _Raw variant returns LogicalDiskPerformance rows from its own route. The history
        /// method below returns v_LogicalDiskPerformance rows instead, so the two results are
        /// different types and not interchangeable.
        /// </summary>
        public async Task<ObservableCollection<LogicalDiskPerformance>> GetLogicalDiskPerformanceChart_Raw(LogicalDiskPerformanceRawChartParams Parameters) => await base.PostAsync<LogicalDiskPerformanceRawChartParams, ObservableCollection<LogicalDiskPerformance>>("api/Charting/GetLogicalDiskPerformanceChart_Raw", Parameters, "There was an error loading the logical disk performance data.", isPublished: true);

        /// <summary>
        /// Takes the shared GetComputerChartDataParamsBase, the same parameter type used by the
        /// computer performance and Windows process methods, so one parameter object can serve all
        /// three calls.
        /// </summary>
        public async Task<ObservableCollection<v_LogicalDiskPerformance>> GetLogicalDiskPerformanceHistoryCharting(GetComputerChartDataParamsBase Parameters) => await base.PostAsync<GetComputerChartDataParamsBase, ObservableCollection<v_LogicalDiskPerformance>>("api/Charting/LogicalDiskPerformanceHistory", Parameters, "There was an error loading the logical disk performance data.", isPublished: true);



        public async Task<ObservableCollection<v_SQLServerInstancePerformanceChart>> GetSqlInstancePerformanceChart(GetSQLServerInstancePerformanceParams Parameters) => await base.PostAsync<GetSQLServerInstancePerformanceParams, ObservableCollection<v_SQLServerInstancePerformanceChart>>("api/Charting/SqlServerInstancePerformance", Parameters, "There was an error loading the Sql Instance performance data.", isPublished: true);


        /// <summary>
        /// Returns ComputerPerformance rows, the same row type the dashboard and performance
        /// services return from their own routes.
        /// </summary>
        public async Task<ObservableCollection<ComputerPerformance>> GetComputerPerformanceCharting(GetComputerChartDataParamsBase Parameters) => await base.PostAsync<GetComputerChartDataParamsBase, ObservableCollection<ComputerPerformance>>("api/Charting/ComputerPerformance", Parameters, "There was an error loading the computer performance data.", isPublished: true);


        public async Task<ObservableCollection<v_WindowsProcessPerformance>> GetWindowsProcessPerformance(GetComputerChartDataParamsBase Parameters) => await base.PostAsync<GetComputerChartDataParamsBase, ObservableCollection<v_WindowsProcessPerformance>>("api/Charting/WindowsProcessPerformance", Parameters, "There was an error loading the windows process performance data.", isPublished: true);


        public async Task<ObservableCollection<v_SQLServerWaitTypePerformanceCharting>> GetSqlServerWaitTypePerformanceChart(GetSqlServerWaitTypePerformanceChartDataParams Parameters) => await base.PostAsync<GetComputerChartDataParamsBase, ObservableCollection<v_SQLServerWaitTypePerformanceCharting>>("api/Charting/SqlServerWaitTypePerformance", Parameters, "There was an error loading the Sql Server Wait Type Performance data.", isPublished: true);

        /// <summary>
        /// This is the only method here that builds its own parameter object. Callers pass the
        /// computer id, the date range and the names of the fields to select, and these are copied
        /// into GetIISWebServerPerformanceChartDataParams.
        /// </summary>
        public async Task<ObservableCollection<v_IISWebServerSitePerformanceChart>> GetIISWebServerPerformanceChartData(int computerId, System.DateTime startDate, System.DateTime endDate, IEnumerable<string> selectFields)
        {
            // No checks are made here: a start date later than the end date, or a null or empty
            // selectFields, is sent exactly as given.
            GetIISWebServerPerformanceChartDataParams parameters = new GetIISWebServerPerformanceChartDataParams()
            {
                ComputerId = computerId,
                EndDate = endDate,
                SelectFields = selectFields,
                StartDate = startDate
            };

            return await base.PostAsync<GetIISWebServerPerformanceChartDataParams, ObservableCollection<v_IISWebServerSitePerformanceChart>>("api/Charting/GetIISWebServerPerformanceChartData", parameters, "There was an error loading the IIS web site Performance data.", isPublished: true);
        }

        /// <summary>
        /// Returns index usage history rows; like the others, the result of PostAsync is handed
        /// back as is.
        /// </summary>
        public async Task<ObservableCollection<v_SQLServerIndexUsageHistoryChart>> GetSqlServerIndexUsageHistoryChart(GetSqlServerIndexUsageHistoryChartParams Parameters) => await base.PostAsync<GetSqlServerIndexUsageHistoryChartParams, ObservableCollection<v_SQLServerIndexUsageHistoryChart>>("api/Charting/GetSqlServerIndexUsageHistoryChart", Parameters, "There was an error loading the Sql Server Index Usage History data.", isPublished: true);

    }
}
