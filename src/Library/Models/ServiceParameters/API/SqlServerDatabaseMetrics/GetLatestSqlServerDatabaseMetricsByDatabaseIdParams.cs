/*
 * Carries one non-nullable DatabaseId, so a request that never sets it still holds 0 rather than
 * null.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseMetrics
{
    /// <summary>
    /// Parameters posted to api/SqlServerDatabaseMetrics/GetLatestSqlServerDatabasesMetricsByDatabaseId.
    /// </summary>
    public class GetLatestSqlServerDatabaseMetricsByDatabaseIdParams
    {
        public int DatabaseId { get; set; }
    }
}
