namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Distinct Backup Path, as returned by api/SqlServerDatabaseBackup/GetDistinctBackupPathsReportData.
    /// </summary>
    public class DistinctBackupPath
    {
    }
}
