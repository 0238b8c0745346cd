/*
 * Asynchronous read contract for SQL Server database backups: backups with their files over a date
 * range, and the distinct backup paths used as report data.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseBackup;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerDatabaseBackupService, as the host sees them.
    /// </summary>
    public interface ISQLServerDatabaseBackupService
    {
        /// <summary>
        /// The parameter type carries the same name as the method,
        /// GetSQLServerDatabaseBackupsByDateRange.
        /// </summary>
        Task<ObservableCollection<SQLServerDatabaseBackupWithFiles>> GetSQLServerDatabaseBackupsByDateRange(GetSQLServerDatabaseBackupsByDateRange parameters);
        Task<ObservableCollection<DistinctBackupPath>> GetDistinctBackupPathsReportData();
    }
}
