using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models.SprocModels.SystemInsights;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of InsightsDashboardService, as the host sees them.
    /// </summary>
    public interface IInsightsDashboardService
    {
        Task<ObservableCollection<SystemInsightsDisplay>> GetSystemInsights();
    }
}
