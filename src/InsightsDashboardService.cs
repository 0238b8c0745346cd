/*
 * Fetches the system insights list for the dashboard with one POST to
 * api/Dashboard/GetSystemInsights.
 */
using Prism.Events;
using Prism.Logging;
using System.Collections.ObjectModel;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models.SprocModels.SystemInsights;

namespace ZALNOVIO.Client.Services
{
    public class InsightsDashboardService : ClientServiceBase, IInsightsDashboardService
    {
        public InsightsDashboardService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper) { }

        public async Task<ObservableCollection<SystemInsightsDisplay>> GetSystemInsights()
        {
            // This PostAsync overload sends no request object, only the route and the error text,
            // and the awaited result is handed back unchanged.
            return await PostAsync<ObservableCollection<SystemInsightsDisplay>>("api/Dashboard/GetSystemInsights", "There was an error loading the system insights.");
        }
    }
}
