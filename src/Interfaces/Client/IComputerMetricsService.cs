using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMetrics;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ComputerMetricsService, as the host sees them.
    /// </summary>
    public interface IComputerMetricsService
    {
        Task<ObservableCollection<ComputerMetrics>> GetHistory(GetComputerMetricsHistoryParams parameters);
    }
}
