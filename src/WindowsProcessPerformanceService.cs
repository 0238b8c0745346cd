/*
 * Reads Windows process performance data for display. Each of the two methods takes a params
 * object built by the caller and awaits the inherited PostAsync on an
 * api/WindowsProcessPerformance route, with the same error text for both. The constructor only
 * forwards its dependencies to ClientServiceBase.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.WindowsProcessPerformance;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Client.Services
{
    public class WindowsProcessPerformanceService : ClientServiceBase, IWindowsProcessPerformanceService
    {
        public WindowsProcessPerformanceService(ILoggerFacade logger,
                                                IEventAggregator eventAggregator,
                                                FormsAuthenticationAssistant serviceHelper)
            : base(logger,
                   eventAggregator,
                   serviceHelper)
        {
        }

        public async Task<ObservableCollection<WindowsProcessPerformance>> GetWindowsProcessPerformanceByComputerId(GetWindowsProcessPerformanceByComputerIdParams parameters)
        {
            // The params are forwarded untouched, and the rows come back as an
            // ObservableCollection of WindowsProcessPerformance.
            return await PostAsync<GetWindowsProcessPerformanceByComputerIdParams, ObservableCollection<WindowsProcessPerformance>>
                     ("api/WindowsProcessPerformance/GetWindowsProcessPerformanceByComputerId",
                      parameters,
                      "There was an error loading the windows process performance.");
        }


        public async Task<ObservableCollection<GetWindowsProcessPerformanceDailyAverages_Result>> GetWindowsProcessPerformanceDailyAverages(GetWindowsProcessPerformanceDailyAveragesParams parameters)
        {
            // Differs from the by-computer call only in params type, route and result row type; no
            // message-box flag is passed, so PostAsync's default applies.
            return await PostAsync<GetWindowsProcessPerformanceDailyAveragesParams, ObservableCollection<GetWindowsProcessPerformanceDailyAverages_Result>>
                     ("api/WindowsProcessPerformance/GetWindowsProcessPerformanceDailyAverages",
                      parameters,
                      "There was an error loading the windows process performance.");
        }

    }
}
