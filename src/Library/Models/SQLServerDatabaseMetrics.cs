namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Database Metrics, as returned by api/SqlServerDatabaseMetrics/GetLatestSqlServerDatabasesMetricsByDatabaseId.
    /// </summary>
    public class SQLServerDatabaseMetrics
    {
    }
}
