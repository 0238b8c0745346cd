/*
 * Client wrapper for the notable query plan endpoints under api/SqlServerNotablePlan. Each method
 * posts an IdParam through the inherited PostAsync helper and returns the awaited result. The id
 * is a plan id for GetNotableQueryPlanById and a session id for the two session calls, so the
 * route alone fixes how the server reads it.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerNotablePlanService : ClientServiceBase, ISQLServerNotablePlanService
    {
        /// <summary>
        /// All three dependencies go straight to ClientServiceBase, which supplies PostAsync.
        /// </summary>
        public SQLServerNotablePlanService(ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        public async Task<SQLServerNotablePlan> GetNotableQueryPlanById(IdParam parameters)
        {
            return
                await
                    PostAsync<IdParam, SQLServerNotablePlan>(
                        "api/SqlServerNotablePlan/GetNotableQueryPlanById",
                        parameters,
                        "There was an error loading the Sql Server Notable Plan.");
        }

        public async Task<SQLServerNotableQuerySessionText> GetSQLServerNotableQuerySessionTextBySessionId(
            IdParam parameters)
        {
            // Returns one text object for the session, while the method below returns a collection
            // of text-and-plan rows for the same kind of id.
            return await PostAsync<IdParam, SQLServerNotableQuerySessionText>(
                "api/SqlServerNotablePlan/GetSQLServerNotableQuerySessionTextBySessionId",
                parameters,
                "There was an error loading the Sql Server Notable Session Plan Text.");
        }

        public async Task<ObservableCollection<SQLServerNotableQuerySessionTextPlan>>
            GetSQLServerNotableQuerySessionPlansBySessionId(IdParam parameters)
        {
            return
                await
                    PostAsync<IdParam, ObservableCollection<SQLServerNotableQuerySessionTextPlan>>(
                        "api/SqlServerNotablePlan/GetSQLServerNotableQuerySessionPlansBySessionId",
                        parameters,
                        "There was an error loading the Sql Server Notable Session Plan(s).");
        }
    }
}
