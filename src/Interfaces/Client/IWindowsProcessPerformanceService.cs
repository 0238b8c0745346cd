/*
 * Asynchronous read contract for Windows process performance by computer, as raw rows or as daily
 * averages, with each call taking its own parameter type.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.WindowsProcessPerformance;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of WindowsProcessPerformanceService, as the host sees them.
    /// </summary>
    public interface IWindowsProcessPerformanceService
    {
        Task<ObservableCollection<WindowsProcessPerformance>> GetWindowsProcessPerformanceByComputerId(GetWindowsProcessPerformanceByComputerIdParams parameters);
        /// <summary>
        /// Daily averages come back as GetWindowsProcessPerformanceDailyAverages_Result items from
        /// the stored procedure models namespace.
        /// </summary>
        Task<ObservableCollection<GetWindowsProcessPerformanceDailyAverages_Result>> GetWindowsProcessPerformanceDailyAverages(GetWindowsProcessPerformanceDailyAveragesParams parameters);
    }
}
