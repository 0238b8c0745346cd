/*
 * Declares the computer dashboard reads. Aggregates such as ComputerDiskDashboardData come back as
 * one object, and detailed rows as ObservableCollection lists. Most calls take a start date, an
 * end date and then an id, and several SQL calls add a nullable SQL Server instance id.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models.Dashboard;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard;
using ZALNOVIO.Library.Models.SprocModels.ComputerPerformanceSnapshot;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ComputerDashboardService, as the host sees them.
    /// </summary>
    public interface IComputerDashboardService
    {
        /// <summary>
        /// The only call with no arguments.
        /// </summary>
        Task<ComputerConsolidationDashboardData> GetComputerConsolidationDashboardData();
        Task<ComputerDiskDashboardData> GetComputerDiskDashboardData(DateTime startDate, DateTime endDate, int computerId);
        Task<ObservableCollection<ComputerPerformance>> GetComputerPerformance(DateTime startDate, DateTime endDate, int computerId);
        /// <summary>
        /// Keyed by a SQL Server instance id rather than a computer id.
        /// </summary>
        Task<ObservableCollection<ComputerDashboard_MySQL_PerfCounters>> GetPerformanceCounters_MySQL(DateTime startDate, DateTime endDate, int sqlServerInstanceId);
        Task<ComputerSQLDashboardData> GetComputerSQLDashboardData(DateTime startDate, DateTime endDate, int computerId, int? sqlServerInstanceId);
        Task<ComputerVirtualDashboardData> GetComputerVirtualDashboardData(DateTime startDate, DateTime endDate, int computerId);
        Task<ObservableCollection<DatabaseUtilization>> GetDatabaseUtilization(DateTime startDate, DateTime endDate, int computerId, int? sqlServerinstanceId);
        /// <summary>
        /// Keyed by a database id; the details call below also takes sqlServerNotableQueryId.
        /// </summary>
        Task<ObservableCollection<NotableQueryGridDisplay>> GetSQLServerDatabaseQueries(DateTime startDate, DateTime endDate, int sqlServerDatabaseId);
        Task<ObservableCollection<ComputerDashboard_SQLServerDatabaseQuery_Result>> GetSQLServerDatabaseQueryDetails(DateTime startDate, DateTime endDate, int sqlServerDatabaseId, int sqlServerNotableQueryId);
        Task<ObservableCollection<SQLServerWaitTypes>> GetSQLServerWaitTypes(DateTime startDate, DateTime endDate, int computerId, int? sqlServerinstanceId);
        Task<ObservableCollection<SQLUtilization>> GetSQLUtilizationData(DateTime startDate, DateTime endDate, int computerId, int? sqlServerinstanceId);
        Task<ObservableCollection<SQLWaitGroups>> GetSQLWaitGroupsData(DateTime startDate, DateTime endDate, int computerId, int? sqlServerinstanceId);
        /// <summary>
        /// Adds a waitType string after the instance id.
        /// </summary>
        Task<ObservableCollection<ComputerDashboard_SQLWaitTimeSessionQueries_Result>> GetSQLWaitTimeSessionQueries(DateTime startDate, DateTime endDate, int computerId, int? sqlServerInstanceId, string waitType);
        /// <summary>
        /// The argument order differs from the rest: ids and the wait type come first and the dates
        /// last, so positional calls must follow it.
        /// </summary>
        Task<ObservableCollection<ComputerDashboard_SQLWaitTimeSessions_Result>> GetSQLWaitTimeSessions(int computerId, int? sqlServerInstanceId, int sqlServerNotableQueryId, string sqlWaitType, DateTime startDate, DateTime endDate);
    }
}
