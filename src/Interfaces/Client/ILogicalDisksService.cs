/*
 * Asynchronous contract for logical disks: an overview filtered by GetOverviewParams, single disks
 * and their properties by integer id, performance rows for a computer over a date range, and rows
 * for a grid display.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of LogicalDisksService, as the host sees them.
    /// </summary>
    public interface ILogicalDisksService
    {
        /// <summary>
        /// The only call here that takes GetOverviewParams, and the grid display call takes no
        /// arguments at all.
        /// </summary>
        Task<ObservableCollection<LogicalDiskOverview>> GetOverview(GetOverviewParams parameters);
        Task<LogicalDisks> GetById(int Id);
        Task<LogicalDiskProperties> GetLogicalDiskPropertiesByLogicalDiskId(int Id);
        Task<ObservableCollection<LogicalDiskPerformance>> GetPerformanceByComputerAndDateRange(GetPerformanceByComputerAndDateRangeParams parameters);
        Task<ObservableCollection<LogicalDiskGridDisplay>> GetLogicalDiskGridDisplay();
    }
}
