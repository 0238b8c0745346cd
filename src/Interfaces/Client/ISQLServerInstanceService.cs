using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using System;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.Payloads.Database;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Library.Models;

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
        Task<SQLServerInstanceProperties> GetLatestSqlServerInstanceMetrics(int sqlServerInstanceId);
        Task<ObservableCollection<SQLServerDeadlockDisplay>> GetSQLServerDeadlocksByDateRange(int sqlServerInstanceId, DateTime beginDate, DateTime endDate);
        Task<SQLServerDeadlockResourceWaitersOwners> GetSQLServerDeadlockResourceOwnerAndWaiters(int sqlServerDeadlockId);
        Task<Library.Models.SQLServerInstance> InsertSqlServerInstance(InsertSqlServerInstanceParams parameters);
        Task UpdateSqlServerInstanceActiveFlag(UpdateSqlServerInstanceActiveFlagParams parameters);
    }
}
