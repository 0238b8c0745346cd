/*
 * Client wrapper that asks the api/SqlServerDatabaseMetrics endpoint, through the inherited
 * PostAsync helper, for the latest metrics of one database.
 */
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseMetrics;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerDatabaseMetricsService : ClientServiceBase, ISQLServerDatabaseMetricsService
    {
        public SQLServerDatabaseMetricsService(ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        public async Task<SQLServerDatabaseMetrics> GetLatest(GetLatestSqlServerDatabaseMetricsByDatabaseIdParams parameters)
        {
            // Returns one metrics object rather than a collection. The route spells Databases in
            // the plural, unlike the parameter type, and the server matches the route exactly as
            // written here.
            return await PostAsync<GetLatestSqlServerDatabaseMetricsByDatabaseIdParams, SQLServerDatabaseMetrics>(
                "api/SqlServerDatabaseMetrics/GetLatestSqlServerDatabasesMetricsByDatabaseId",
                parameters,
                "There was an error loading latest Sql Server database metrics.");

        }
    }
}
