/*
 * Fetches one ComputerProperties object for a computer by posting
 * GetComputerPropertiesByComputerIdParams to a route under api/ComputerMetrics through the
 * inherited PostAsync. Here PostAsync returns a single object rather than a collection.
 */
using Prism.Events;
using Prism.Logging;
using System;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Interfaces.EventsAndNotifications;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMetrics;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Client.Services
{
    public class ComputerPropertiesService : ClientServiceBase, IComputerPropertiesService
    {
        public ComputerPropertiesService(ILoggerFacade logger
                                       , IEventAggregator eventAggregator
                                       , FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

      
        /// <summary>
        /// The route shares the api/ComputerMetrics prefix with ComputerMetricsService, but this
        /// class sends its own parameter type, and the result is returned unchanged.
        /// </summary>
        public async Task<ComputerProperties> GetByComputerId(GetComputerPropertiesByComputerIdParams parameters)
        {
            return await base.PostAsync<GetComputerPropertiesByComputerIdParams, ComputerProperties>("api/ComputerMetrics/GetComputerPropertiesByComputerId", parameters, "There was an error loading the computer properties.", isPublished: true);
        }
    }
}
