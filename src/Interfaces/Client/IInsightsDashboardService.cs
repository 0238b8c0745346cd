using System.Collections.ObjectModel;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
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
