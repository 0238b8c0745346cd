/*
 * Asynchronous contract for SQL Server instances: lists by computer or in full, metric history and
 * latest metrics, deadlocks over a date range with their resource owners and waiters, inserting an
 * instance, and changing its active flag.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads.Database;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerInstanceService, as the host sees them.
    /// </summary>
    public interface ISQLServerInstanceService
    {
        Task<ObservableCollection<SQLServerInstance>> GetSqlServerInstancesByComputerId(GetSqlServerInstancesByComputerIdParams parameters);
        Task<ObservableCollection<SQLServerInstance>> ListAll();
        Task<ObservableCollection<SQLServerInstanceMetrics>> GetSqlServerInstanceMetricHistory(GetSqlServerInstanceMetricHistoryParams parameters);
        Task<ObservableCollection<SQLServerInstanceDisplay>> GetSQLServerInstancesForDisplay();
        /// <summary>
        /// Takes a plain instance id and returns SQLServerInstanceProperties, while the metric
        /// history call takes a parameter object.
        /// </summary>
        Task<SQLServerInstanceProperties> GetLatestSqlServerInstanceMetrics(int sqlServerInstanceId);
        /// <summary>
        /// Deadlocks are read for one instance between beginDate and endDate, with all three
        /// arguments required.
        /// </summary>
        Task<ObservableCollection<SQLServerDeadlockDisplay>> GetSQLServerDeadlocksByDateRange(int sqlServerInstanceId, DateTime beginDate, DateTime endDate);
        Task<SQLServerDeadlockResourceWaitersOwners> GetSQLServerDeadlockResourceOwnerAndWaiters(int sqlServerDeadlockId);
        /// <summary>
        /// Returns the SQLServerInstance itself rather than an InsertResult wrapper.
        /// </summary>
        Task<SQLServerInstance> InsertSqlServerInstance(InsertSqlServerInstanceParams parameters);
        /// <summary>
        /// Returns a bare Task, so callers receive no result object.
        /// </summary>
        Task UpdateSqlServerInstanceActiveFlag(UpdateSqlServerInstanceActiveFlagParams parameters);
    }
}
