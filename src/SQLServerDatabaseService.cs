/*
 * Client wrapper for the SQL Server database endpoints under api/SqlServerDatabase. Each method is
 * a single POST through the inherited PostAsync helper, with a typed request object where the
 * lookup needs one, and returns the awaited result unchanged. Lists can be taken for all
 * databases, per computer or per instance, and single records can be fetched by id. Blocked
 * process chains can be read for display, and an audited flag can be written for many databases in
 * one request. No state is kept between calls.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads.Database;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerDatabaseService : ClientServiceBase, ISQLServerDatabaseService
    {
        public SQLServerDatabaseService(ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        public async Task<ObservableCollection<SQLServerBlockedProcessChain>> GetSQLServerBlockedProcessChainForDisplay(
            GetSQLServerBlockedProcessChainForDisplayParams parameters)
        {
            // Returns the blocked process chains as a collection shaped for display, filtered by
            // whatever the parameters object carries.
            return
                await PostAsync
                    <GetSQLServerBlockedProcessChainForDisplayParams, ObservableCollection<SQLServerBlockedProcessChain>>(
                    "api/SqlServerDatabase/GetSQLServerBlockedProcessChainForDisplay",
                    parameters,
                    "There was an error loading the Sql Server Database Blocked Processes.");
        }

        public async Task<ObservableCollection<SQLServerDatabase>> ListAll()
        {
            // Lists every database with no request object. ListAllWithComputerId below calls a
            // different route and returns DatabaseListDisplay rows instead of SQLServerDatabase.
            return await PostAsync<ObservableCollection<SQLServerDatabase>>(
                "api/SqlServerDatabase/GetSqlServerDatabases",
                "There was an error loading the Sql Server Databases.");
        }

        public async Task<ObservableCollection<DatabaseListDisplay>> ListAllWithComputerId()
        {
            return await PostAsync<ObservableCollection<DatabaseListDisplay>>(
                "api/SqlServerDatabase/GetSqlServerDatabasesWithComputerId",
                "There was an error loading the Sql Server Databases.");
        }

        /// <summary>
        /// Despite the name List, this filters by computer id, as the parameter type and route
        /// show; ListByInstanceId is the per-instance counterpart.
        /// </summary>
        public async Task<ObservableCollection<SQLServerDatabase>> List(GetSqlServerDatabasesByComputerIdParams parameters)
        {
            return await PostAsync<GetSqlServerDatabasesByComputerIdParams, ObservableCollection<SQLServerDatabase>>(
                "api/SqlServerDatabase/GetSqlServerDatabasesByComputerId",
                parameters,
                "There was an error loading the Sql Server Databases.");
        }

        public async Task<ObservableCollection<SQLServerDatabase>> ListByInstanceId(GetSqlServerDatabasesByInstanceIdParams parameters)
        {
            return
                await PostAsync<GetSqlServerDatabasesByInstanceIdParams, ObservableCollection<SQLServerDatabase>>(
                    "api/SqlServerDatabase/GetSqlServerDatabasesByInstanceId",
                    parameters,
                    "There was an error loading the Sql Server databases.");
        }

        /// <summary>
        /// Returns a properties object, which is a different type from the SQLServerDatabase that
        /// GetById returns, although both share the same error text.
        /// </summary>
        public async Task<SQLServerDatabaseProperties> GetSQLServerDatabasePropertiesById(
            GetSQLServerDatabasePropertiesByIdParams parameters)
        {
            return await PostAsync<GetSQLServerDatabasePropertiesByIdParams, SQLServerDatabaseProperties>(
                "api/SqlServerDatabase/GetSQLServerDatabasePropertiesById",
                parameters,
                "There was an error loading the Sql Server Database Information.");
        }

        public async Task<SQLServerDatabase> GetById(GetSqlServerDatabaseByIdParams parameters)
        {
            return await PostAsync<GetSqlServerDatabaseByIdParams, SQLServerDatabase>(
                "api/SqlServerDatabase/GetSqlServerDatabaseById",
                parameters,
                "There was an error loading the Sql Server Database Information.");
        }

        public async Task<SaveResult> UpdateSQLServerIsAudited(List<UpdateSQLServerIsAuditedParams> parameters)
        {
            // The whole list goes out in one request and a single SaveResult comes back for all of
            // it, not one per item. The list is posted as given, whether empty or not.
            return await PostAsync<List<UpdateSQLServerIsAuditedParams>, SaveResult>(
                "api/SqlServerDatabase/UpdateSQLServerIsAudited",
                parameters,
                "There was an error updating the Sql Server Database Information.");
        }
    }
}
