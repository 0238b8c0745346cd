using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformance;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ComputerPerformanceService, as the host sees them.
    /// </summary>
    public interface IComputerPerformanceService
    {
        Task<ObservableCollection<ComputerPerformance>> GetHistory(GetComputerPerformanceByDateRangeParams parameters);
    }
}
