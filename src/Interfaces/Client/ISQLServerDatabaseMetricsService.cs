using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseMetrics;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerDatabaseMetricsService, as the host sees them.
    /// </summary>
    public interface ISQLServerDatabaseMetricsService
    {
        Task<SQLServerDatabaseMetrics> GetLatest(GetLatestSqlServerDatabaseMetricsByDatabaseIdParams parameters);
    }
}
