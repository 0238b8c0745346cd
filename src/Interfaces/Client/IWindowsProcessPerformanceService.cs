using System.Collections.ObjectModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.ServiceParameters.API.WindowsProcessPerformance;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of WindowsProcessPerformanceService, as the host sees them.
    /// </summary>
    public interface IWindowsProcessPerformanceService
    {
        Task<ObservableCollection<WindowsProcessPerformance>> GetWindowsProcessPerformanceByComputerId(GetWindowsProcessPerformanceByComputerIdParams parameters);
        Task<ObservableCollection<GetWindowsProcessPerformanceDailyAverages_Result>> GetWindowsProcessPerformanceDailyAverages(GetWindowsProcessPerformanceDailyAveragesParams parameters);
    }
}
