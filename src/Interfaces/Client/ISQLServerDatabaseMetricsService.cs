using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseMetrics;
using ZALNOVIO.Library.Models;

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
