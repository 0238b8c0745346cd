/*
 * Asynchronous contract for SQL Server databases: all databases, databases by computer or by
 * instance, single databases and their properties, blocked process chains for display, and a bulk
 * update of the audited flag. Six of the eight calls take a dedicated parameter object.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads.Database;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerDatabaseService, as the host sees them.
    /// </summary>
    public interface ISQLServerDatabaseService
    {
        Task<ObservableCollection<SQLServerBlockedProcessChain>> GetSQLServerBlockedProcessChainForDisplay(GetSQLServerBlockedProcessChainForDisplayParams parameters);
        Task<ObservableCollection<SQLServerDatabase>> ListAll();
        /// <summary>
        /// Returns DatabaseListDisplay rows rather than SQLServerDatabase items.
        /// </summary>
        Task<ObservableCollection<DatabaseListDisplay>> ListAllWithComputerId();
        Task<ObservableCollection<SQLServerDatabase>> List(GetSqlServerDatabasesByComputerIdParams parameters);
        Task<ObservableCollection<SQLServerDatabase>> ListByInstanceId(GetSqlServerDatabasesByInstanceIdParams parameters);
        Task<SQLServerDatabaseProperties> GetSQLServerDatabasePropertiesById(GetSQLServerDatabasePropertiesByIdParams parameters);
        Task<SQLServerDatabase> GetById(GetSqlServerDatabaseByIdParams parameters);
        /// <summary>
        /// Takes a List of UpdateSQLServerIsAuditedParams so that several entries go in one call,
        /// and a single SaveResult comes back for the whole batch.
        /// </summary>
        Task<SaveResult> UpdateSQLServerIsAudited(List<UpdateSQLServerIsAuditedParams> parameters);
    }
}
