/*
 * Client wrapper for the notable query index endpoints under api/SqlServerNotableQueryIndex. It
 * lists SQLServerNotableQueryIndex rows either for a whole database or for one notable query. Both
 * methods post the caller's typed request object through the inherited PostAsync helper and return
 * the awaited collection.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueryIndex;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerNotableQueryIndexService : ClientServiceBase, ISQLServerNotableQueryIndexService
    {
        public SQLServerNotableQueryIndexService(ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        public async Task<ObservableCollection<SQLServerNotableQueryIndex>> ListByDatabaseId(
            GetSqlServerNotableQueryIndexesByDatabaseIdParams parameters)
        {
            // Filters by database id. The result type and error text are the same as in
            // ListByNotableQueryId below, so only the route and the request type tell the two
            // apart.
            return
                await
                    PostAsync
                        <GetSqlServerNotableQueryIndexesByDatabaseIdParams, ObservableCollection<SQLServerNotableQueryIndex>>
                        (
                            "api/SqlServerNotableQueryIndex/GetSqlServerNotableQueryIndexesByDatabaseId",
                            parameters,
                            "There was an error loading the Sql Server Notable Plan Indexes."
                        );
        }

        public async Task<ObservableCollection<SQLServerNotableQueryIndex>> ListByNotableQueryId(
            GetSqlServerNotableQueryIndexesByNotableQueryIdParams parameters)
        {
            // Narrower lookup keyed by a notable query id, passed in its own request type so a
            // database id request cannot be given here without a compile error.
            return
                await
                    PostAsync
                        <GetSqlServerNotableQueryIndexesByNotableQueryIdParams, ObservableCollection<SQLServerNotableQueryIndex>>
                        (
                            "api/SqlServerNotableQueryIndex/GetSqlServerNotableQueryIndexesByNotableQueryId",
                            parameters,
                            "There was an error loading the Sql Server Notable Plan Indexes."
                        );
        }

    }
}
