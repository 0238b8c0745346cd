namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// SQLServer Database Backup With Files, as returned by api/SqlServerDatabaseBackup/GetSQLServerDatabaseBackupsByDateRange.
    /// </summary>
    public class SQLServerDatabaseBackupWithFiles
    {
    }
}
