using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabasePerformance;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerDatabasePerformanceService, as the host sees them.
    /// </summary>
    public interface ISQLServerDatabasePerformanceService
    {
        Task<ObservableCollection<SQLServerDatabasePerformance>> GetByDateRange(GetSQLServerDatabasePerformanceByDateRangeParams parameters);
    }
}
