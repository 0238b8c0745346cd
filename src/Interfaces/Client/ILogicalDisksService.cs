using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of LogicalDisksService, as the host sees them.
    /// </summary>
    public interface ILogicalDisksService
    {
        Task<ObservableCollection<LogicalDiskOverview>> GetOverview(GetOverviewParams parameters);
        Task<LogicalDisks> GetById(int Id);
        Task<LogicalDiskProperties> GetLogicalDiskPropertiesByLogicalDiskId(int Id);
        Task<ObservableCollection<LogicalDiskPerformance>> GetPerformanceByComputerAndDateRange(GetPerformanceByComputerAndDateRangeParams parameters);
        Task<ObservableCollection<LogicalDiskGridDisplay>> GetLogicalDiskGridDisplay();
    }
}
