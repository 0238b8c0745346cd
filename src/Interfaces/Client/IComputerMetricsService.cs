using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.EventsAndNotifications;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMetrics;
using ZALNOVIO.Library.Models;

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
