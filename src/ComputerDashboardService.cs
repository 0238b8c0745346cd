/*
 * Loads the data behind the computer dashboards: consolidation, disk, SQL, virtual server,
 * performance, database utilization, query details and wait statistics. Each method takes plain
 * arguments, packs them inline into a new parameter object and awaits the inherited PostAsync.
 * Requests go to routes under api/Dashboard or api/ComputerPerformanceSnapshot. Results come back
 * either as one dashboard data object or as an ObservableCollection of rows. The detail methods
 * take narrower keys, a database id, a notable query id or a wait type string, to fetch rows for a
 * single item within the same date range.
 */
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Interfaces.EventsAndNotifications;
using ZALNOVIO.Library.Models.Dashboard;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformanceSnapshot;
using ZALNOVIO.Library.Models.ServiceParameters.API.Dashboard;
using ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard;
using ZALNOVIO.Library.Models.SprocModels.ComputerPerformanceSnapshot;

namespace ZALNOVIO.Client.Services
{
    public class ComputerDashboardService : ClientServiceBase, IComputerDashboardService
    {
        /// <summary>
        /// Keeps no state; the three dependencies are passed unchanged to ClientServiceBase,
        /// through which every request below is posted.
        /// </summary>
        public ComputerDashboardService(ILoggerFacade logger
                                      , IEventAggregator eventAggregator
                                      , FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        /// <summary>
        /// Takes no arguments and uses the PostAsync overload without a request type. This client
        /// therefore does not scope the consolidation data to any computer or date range.
        /// </summary>
        public async Task<ComputerConsolidationDashboardData> GetComputerConsolidationDashboardData() => await base.PostAsync<ComputerConsolidationDashboardData>("api/Dashboard/GetComputerConsolidationDashboardData", "There was an error loading the Consolidation dashboard data.", isPublished: true);

        /// <summary>
        /// startDate is written to BeginDate here, as in the SQL and virtual dashboard calls, while
        /// the snapshot calls write it to StartDate. Which property receives the start of the range
        /// depends on the parameter class, so check it when adding a call.
        /// </summary>
        public async Task<ComputerDiskDashboardData> GetComputerDiskDashboardData(DateTime startDate, DateTime endDate, int computerId) => await base.PostAsync<GetComputerDiskDashboardDataParams, ComputerDiskDashboardData>("api/Dashboard/GetComputerDiskDashboardData", new GetComputerDiskDashboardDataParams() { ComputerId = computerId, EndDate = endDate, BeginDate = startDate }, "There was an error loading the Disk dashboard data.", isPublished: true);

        /// <summary>
        /// Returns the same ComputerPerformance rows as the charting service's computer performance
        /// call, but from the api/ComputerPerformanceSnapshot route, with a parameter object built
        /// from the three arguments.
        /// </summary>
        public async Task<ObservableCollection<ComputerPerformance>> GetComputerPerformance(DateTime startDate, DateTime endDate, int computerId) => await base.PostAsync<GetComputerPerformanceParams, ObservableCollection<ComputerPerformance>>("api/ComputerPerformanceSnapshot/GetComputerPerformanceData", new GetComputerPerformanceParams() { ComputerId = computerId, EndDate = endDate, StartDate = startDate }, "There was an error loading the computer performance data.", isPublished: true);

        /// <summary>
        /// Keyed by the SQL server instance id rather than a computer id. The start and end dates
        /// map to StartDate and EndDate of GetPerformanceCounters_MySQLParms.
        /// </summary>
        public async Task<ObservableCollection<ComputerDashboard_MySQL_PerfCounters>> GetPerformanceCounters_MySQL(DateTime startDate, DateTime endDate, int sqlServerInstanceId) => await base.PostAsync<GetPerformanceCounters_MySQLParms, ObservableCollection<ComputerDashboard_MySQL_PerfCounters>>("api/ComputerPerformanceSnapshot/GetPerformanceCounters_MySQL", new GetPerformanceCounters_MySQLParms() { SQLServerInstanceId = sqlServerInstanceId, EndDate = endDate, StartDate = startDate }, "There was an error loading the MySQL performance data.", isPublished: true);

        /// <summary>
        /// sqlServerInstanceId is nullable and is forwarded unchanged; a null is sent as null, and
        /// no default instance is substituted here.
        /// </summary>
        public async Task<ComputerSQLDashboardData> GetComputerSQLDashboardData(DateTime startDate, DateTime endDate, int computerId, int? sqlServerInstanceId) => await base.PostAsync<GetComputerSQLDashboardDataParams, ComputerSQLDashboardData>("api/Dashboard/GetComputerSQLDashboardData", new GetComputerSQLDashboardDataParams() { ComputerId = computerId, SQLServerInstanceId = sqlServerInstanceId, EndDate = endDate, BeginDate = startDate }, "There was an error loading the SQL dashboard data.", isPublished: true);

        public async Task<ComputerVirtualDashboardData> GetComputerVirtualDashboardData(DateTime startDate, DateTime endDate, int computerId) => await base.PostAsync<GetComputerVirtualDashboardDataParams, ComputerVirtualDashboardData>("api/Dashboard/GetComputerVirtualDashboardData", new GetComputerVirtualDashboardDataParams() { ComputerId = computerId, EndDate = endDate, BeginDate = startDate }, "There was an error loading the Virtual Server dashboard data.", isPublished: true);

        /// <summary>
        /// This call, like the wait type, utilization and wait group calls, takes a computer id
        /// plus an optional instance id and fills StartDate, EndDate, ComputerId and
        /// SQLServerInstanceId.
        /// </summary>
        public async Task<ObservableCollection<DatabaseUtilization>> GetDatabaseUtilization(DateTime startDate, DateTime endDate, int computerId, int? sqlServerinstanceId) => await base.PostAsync<GetDatabaseUtilizationParams, ObservableCollection<DatabaseUtilization>>("api/ComputerPerformanceSnapshot/GetDatabaseUtilizationData", new GetDatabaseUtilizationParams() { ComputerId = computerId, EndDate = endDate, StartDate = startDate, SQLServerInstanceId = sqlServerinstanceId }, "There was an error loading the database utilization data.", isPublished: true);

        /// <summary>
        /// Lists notable queries for one database. GetSQLServerDatabaseQueryDetails narrows the
        /// same database and date range to a single notable query id.
        /// </summary>
        public async Task<ObservableCollection<NotableQueryGridDisplay>> GetSQLServerDatabaseQueries(DateTime startDate, DateTime endDate, int sqlServerDatabaseId) => await base.PostAsync<GetSQLServerDatabaseQueriesParams, ObservableCollection<NotableQueryGridDisplay>>("api/Dashboard/GetSQLServerDatabaseQueries", new GetSQLServerDatabaseQueriesParams() { SQLServerDatabaseId = sqlServerDatabaseId, EndDate = endDate, StartDate = startDate }, "There was an error loading the database queries data.", isPublished: true);

        /// <summary>
        /// Needs both the database id and the notable query id; both are non-nullable, so a caller
        /// must have a concrete query selected before calling.
        /// </summary>
        public async Task<ObservableCollection<ComputerDashboard_SQLServerDatabaseQuery_Result>> GetSQLServerDatabaseQueryDetails(DateTime startDate, DateTime endDate, int sqlServerDatabaseId, int sqlServerNotableQueryId) => await base.PostAsync<GetSQLServerDatabaseQueryDetailsParams, ObservableCollection<ComputerDashboard_SQLServerDatabaseQuery_Result>>("api/Dashboard/GetSQLServerDatabaseQueryDetails", new GetSQLServerDatabaseQueryDetailsParams() { SQLServerDatabaseId = sqlServerDatabaseId, SQLServerNotableQueryId = sqlServerNotableQueryId, EndDate = endDate, StartDate = startDate }, "There was an error loading the database query details data.", isPublished: true);

        /// <summary>
        /// Wait types, utilization and wait groups take the same argument shape. A dashboard can
        /// therefore issue all three calls with identical values, though each posts to its own
        /// snapshot route.
        /// </summary>
        public async Task<ObservableCollection<SQLServerWaitTypes>> GetSQLServerWaitTypes(DateTime startDate, DateTime endDate, int computerId, int? sqlServerinstanceId) => await base.PostAsync<GetSQLServerWaitTypesDataParams, ObservableCollection<SQLServerWaitTypes>>("api/ComputerPerformanceSnapshot/GetSQLServerWaitTypesData", new GetSQLServerWaitTypesDataParams() { ComputerId = computerId, EndDate = endDate, StartDate = startDate, SQLServerInstanceId = sqlServerinstanceId }, "There was an error loading the sql server wait types data.", isPublished: true);

        public async Task<ObservableCollection<SQLUtilization>> GetSQLUtilizationData(DateTime startDate, DateTime endDate, int computerId, int? sqlServerinstanceId) => await base.PostAsync<GetSQLUtilizationDataParams, ObservableCollection<SQLUtilization>>("api/ComputerPerformanceSnapshot/GetSQLUtilizationData", new GetSQLUtilizationDataParams() { ComputerId = computerId, EndDate = endDate, StartDate = startDate, SQLServerInstanceId = sqlServerinstanceId }, "There was an error loading the sql server utilization data.", isPublished: true);

        public async Task<ObservableCollection<SQLWaitGroups>> GetSQLWaitGroupsData(DateTime startDate, DateTime endDate, int computerId, int? sqlServerinstanceId) => await base.PostAsync<GetSQLWaitGroupsDataParams, ObservableCollection<SQLWaitGroups>>("api/ComputerPerformanceSnapshot/GetSQLWaitGroupsData", new GetSQLWaitGroupsDataParams() { ComputerId = computerId, EndDate = endDate, StartDate = startDate, SQLServerInstanceId = sqlServerinstanceId }, "There was an error loading the sql server wait groups data.", isPublished: true);

        /// <summary>
        /// Filters by the waitType string in addition to computer, instance and dates. The string
        /// is forwarded unchecked, so an empty or null value is sent as given.
        /// </summary>
        public async Task<ObservableCollection<ComputerDashboard_SQLWaitTimeSessionQueries_Result>> GetSQLWaitTimeSessionQueries(DateTime startDate, DateTime endDate, int computerId, int? sqlServerInstanceId, string waitType) => await base.PostAsync<GetSQLWaitTimeSessionQueriesParams, ObservableCollection<ComputerDashboard_SQLWaitTimeSessionQueries_Result>>("api/Dashboard/GetSQLWaitTimeSessionQueries", new GetSQLWaitTimeSessionQueriesParams() { ComputerId = computerId, SQLServerInstanceId = sqlServerInstanceId, WaitType = waitType, EndDate = endDate, StartDate = startDate }, "There was an error loading the sql server wait type list data.", isPublished: true);

        /// <summary>
        /// The argument order differs from the other methods: ids and the wait type come first and
        /// the date range last, so positional callers must not assume the startDate-first pattern.
        /// Unlike GetSQLWaitTimeSessionQueries, it posts to api/ComputerPerformanceSnapshot and
        /// also carries a notable query id.
        /// </summary>
        public async Task<ObservableCollection<ComputerDashboard_SQLWaitTimeSessions_Result>> GetSQLWaitTimeSessions(int computerId, int? sqlServerInstanceId, int sqlServerNotableQueryId, string sqlWaitType, DateTime startDate, DateTime endDate) => await base.PostAsync<GetSQLWaitTimeSessionsParams, ObservableCollection<ComputerDashboard_SQLWaitTimeSessions_Result>>("api/ComputerPerformanceSnapshot/GetSQLWaitTimeSessions", new GetSQLWaitTimeSessionsParams() { ComputerId = computerId, SQLServerInstanceId = sqlServerInstanceId, WaitType = sqlWaitType, EndDate = endDate, StartDate = startDate, SQLServerNotableQueryId = sqlServerNotableQueryId }, "There was an error loading the sql server wait type list data.", isPublished: true);

    }
}
