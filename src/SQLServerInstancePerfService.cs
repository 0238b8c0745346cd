/*
 * Service class with no calls of its own: it only forwards its logger, event aggregator and helper
 * to ClientServiceBase, so it has only what that base class provides.
 */
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerInstancePerfService : ClientServiceBase, ISQLServerInstancePerfService
    {
        public SQLServerInstancePerfService(ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }
    }
}
