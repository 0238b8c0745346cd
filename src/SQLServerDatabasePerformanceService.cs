/*
 * Client wrapper for the SQL Server database performance endpoint. It posts a date range request
 * under api/SqlServerDatabasePerformance through the inherited PostAsync helper and returns the
 * awaited collection.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabasePerformance;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerDatabasePerformanceService : ClientServiceBase, ISQLServerDatabasePerformanceService
    {
        public SQLServerDatabasePerformanceService(ILoggerFacade logger,
                                                    IEventAggregator eventAggregator,
                                                    FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        public async Task<ObservableCollection<SQLServerDatabasePerformance>> GetByDateRange(
            GetSQLServerDatabasePerformanceByDateRangeParams parameters)
        {
            // The parameters object is posted unchanged; this method neither fills nor checks the
            // range, so the caller is responsible for setting its bounds.
            return
                await PostAsync
                    <GetSQLServerDatabasePerformanceByDateRangeParams, ObservableCollection<SQLServerDatabasePerformance>>(
                    "api/SqlServerDatabasePerformance/GetSQLServerDatabasePerformanceByDateRange",
                    parameters,
                    "There was an error loading the SQL Server Performance data.");
        }
    }
}
