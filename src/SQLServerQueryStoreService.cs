/*
 * Reads a single query-store entry. GetQueryById takes a params object built by the caller and
 * awaits the inherited PostAsync on an api/SqlServerQueryStore route, reading the reply as a
 * SQLServerQueryStore. The constructor only hands its dependencies to ClientServiceBase.
 */
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerQueryStores;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerQueryStoreService : ClientServiceBase, ISQLServerQueryStoreService
    {
        public SQLServerQueryStoreService(ILoggerFacade logger,
                          IEventAggregator eventAggregator,
                          FormsAuthenticationAssistant serviceHelper)
            : base(logger,
                   eventAggregator,
                   serviceHelper)
        {
        }

        /// <summary>
        /// showMessageBoxOnError defaults to true here and is forwarded to PostAsync as received;
        /// the params object is not changed.
        /// </summary>
        public async Task<SQLServerQueryStore> GetQueryById(GetQueryStoreQueryByIdParams parameters,
                                                             bool showMessageBoxOnError = true)
        {
            return await PostAsync<GetQueryStoreQueryByIdParams, SQLServerQueryStore>
                     ("api/SqlServerQueryStore/GetQueryById",
                       parameters,
                       "There was an error loading the query store information.",
                       showMessageBoxOnError: showMessageBoxOnError);
        }

    }
}
