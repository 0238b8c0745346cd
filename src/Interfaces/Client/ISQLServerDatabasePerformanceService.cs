using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabasePerformance;
using ZALNOVIO.Library.Models;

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
