using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.Dashboard;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.Dashboard;
using ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of AlertDashboardService, as the host sees them.
    /// </summary>
    public interface IAlertDashboardService
    {
        Task<AlertDashboardData> GetAlertDashboardData();
        Task<ObservableCollection<AlertDashboardAlert>> GetMainAlertDashboardData();
        Task<ComputerAlertDashboardAlertPayload> GetComputerAlertDashboardData(int computerId, bool viewAcknowledgedIgnored);
    }
}
