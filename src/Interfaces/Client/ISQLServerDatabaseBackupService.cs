using System.Collections.ObjectModel;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.Reporting;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseBackup;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerDatabaseBackupService, as the host sees them.
    /// </summary>
    public interface ISQLServerDatabaseBackupService
    {
        Task<ObservableCollection<SQLServerDatabaseBackupWithFiles>> GetSQLServerDatabaseBackupsByDateRange(GetSQLServerDatabaseBackupsByDateRange parameters);
        Task<ObservableCollection<DistinctBackupPath>> GetDistinctBackupPathsReportData();
    }
}
