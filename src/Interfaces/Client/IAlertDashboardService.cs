/*
 * Declares three dashboard reads: an aggregate for all alerts, a main list as an
 * ObservableCollection, and a per-computer payload whose call also takes a viewAcknowledgedIgnored
 * flag.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models.Dashboard;
using ZALNOVIO.Library.Models.Payloads;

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
