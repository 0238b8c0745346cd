using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseBackup
{
    /// <summary>
    /// Get SQLServer Database Backups By Date Range, posted to api/SqlServerDatabaseBackup/GetSQLServerDatabaseBackupsByDateRange.
    /// </summary>
    public class GetSQLServerDatabaseBackupsByDateRange
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
