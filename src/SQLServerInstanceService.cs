/*
 * Client wrapper for the SQL Server instance endpoints under api/SqlServerInstance, where each
 * method is one POST through the inherited PostAsync helper. Some methods take a ready request
 * object from the caller. Others take plain ids or dates and build the request object themselves
 * before posting, so callers need not handle those types. Results cover instance lists, metric
 * history, latest properties, deadlocks and their resource owners and waiters. The write methods
 * insert an instance or change its active flag, and no state is shared between calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.Payloads.Database;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerInstanceService : ClientServiceBase, ISQLServerInstanceService
    {
        public SQLServerInstanceService(ILoggerFacade logger,
                                        IEventAggregator eventAggregator,
                                        FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        public async Task<ObservableCollection<SQLServerInstance>> GetSqlServerInstancesByComputerId(
            GetSqlServerInstancesByComputerIdParams parameters)
        {
            // Posts the caller's request object unchanged and returns the instances the server
            // lists for that computer.
            return
                await PostAsync
                    <GetSqlServerInstancesByComputerIdParams, ObservableCollection<SQLServerInstance>>
                    (
                    "api/SqlServerInstance/GetSqlServerInstancesByComputerId",
                    parameters,
                    "There was an error loading the Sql Server Instance Information."
                    );
        }

        public async Task<ObservableCollection<SQLServerInstance>> ListAll()
        {
            // Takes no request object, so PostAsync's single type argument names the response
            // collection.
            return await PostAsync<ObservableCollection<SQLServerInstance>>(
                "api/SqlServerInstance/GetAllSqlServerInstances",
                "There was an error loading the Sql Server Instance Information."
                );
        }

        public async Task<ObservableCollection<SQLServerInstanceMetrics>> GetSqlServerInstanceMetricHistory(
            GetSqlServerInstanceMetricHistoryParams parameters)
        {
            return
                await PostAsync
                    <GetSqlServerInstanceMetricHistoryParams, ObservableCollection<SQLServerInstanceMetrics>>
                    (
                    "api/SqlServerInstance/GetSqlServerInstanceMetricHistory",
                    parameters,
                    "There was an error loading the Sql Server Instance Metrics History Information."
                    );
        }

        public async Task<ObservableCollection<SQLServerInstanceDisplay>> GetSQLServerInstancesForDisplay()
        {
            // Returns display rows of type SQLServerInstanceDisplay rather than SQLServerInstance,
            // from a route of its own.
            return
                await PostAsync
                    <ObservableCollection<SQLServerInstanceDisplay>>
                    (
                    "api/SqlServerInstance/GetSQLServerInstancesForDisplay",
                    "There was an error loading the Sql Server Instance List."
                    );
        }

        public async Task<SQLServerInstanceProperties> GetLatestSqlServerInstanceMetrics(int sqlServerInstanceId)
        {
            // Wraps the plain id into the request type; the response is read as
            // SQLServerInstanceProperties.
            GetLatestSqlServerInstanceMetricsParams parameters = new GetLatestSqlServerInstanceMetricsParams()
            {
                SqlServerInstanceId = sqlServerInstanceId
            };

            return
                await PostAsync
                    <GetLatestSqlServerInstanceMetricsParams, SQLServerInstanceProperties>
                    (
                    "api/SqlServerInstance/GetLatestSQLServerInstanceMetrics",
                    parameters,
                    "There was an error loading the Sql Server Instance Properties."
                    );
        }

        public async Task<ObservableCollection<SQLServerDeadlockDisplay>> GetSQLServerDeadlocksByDateRange(int sqlServerInstanceId, DateTime beginDate,
            DateTime endDate)
        {
            // Copies the id and both dates into the request as given. Nothing here checks that
            // beginDate precedes endDate, and the DateTime values are not converted.
            GetSQLServerDeadlocksByDateRangeParams parameters = new GetSQLServerDeadlocksByDateRangeParams()
            {
                SqlServerInstanceId = sqlServerInstanceId,
                BeginDate = beginDate,
                EndDate = endDate
            };
            return
                await PostAsync
                    <GetSQLServerDeadlocksByDateRangeParams, ObservableCollection<SQLServerDeadlockDisplay>>
                    (
                    "api/SqlServerInstance/GetSQLServerDeadlocksByDateRange",
                    parameters,
                    "There was an error loading the Sql Server Deadlock list."
                    );
        }

        public async Task<SQLServerDeadlockResourceWaitersOwners> GetSQLServerDeadlockResourceOwnerAndWaiters(
            int sqlServerDeadlockId)
        {
            // Unlike the date range call above, this request is keyed by a deadlock id rather than
            // an instance id.
            GetSQLServerDeadlockResourceOwnerAndWaitersParams parameters =
                new GetSQLServerDeadlockResourceOwnerAndWaitersParams()
                {
                    SQLServerDeadlockId = sqlServerDeadlockId
                };

            return
                await PostAsync
                    <GetSQLServerDeadlockResourceOwnerAndWaitersParams, SQLServerDeadlockResourceWaitersOwners>
                    (
                    "api/SqlServerInstance/GetSQLServerDeadlockResourceOwnerAndWaiters",
                    parameters,
                    "There was an error loading the Sql Server Deadlock Resource Owners and Waiters list."
                    );
        }
        public async Task<SQLServerInstance> InsertSqlServerInstance(
            InsertSqlServerInstanceParams parameters)
        {
            // The response is read as the inserted SQLServerInstance record, not as a generic
            // result type such as the InsertResult used by the domain service.
            return
                await PostAsync
                    <InsertSqlServerInstanceParams, SQLServerInstance>(
                        "api/SqlServerInstance/InsertSqlServerInstance",
                        parameters,
                        "There was an error inserting the Sql Server Instance record.");
        }

        public async Task UpdateSqlServerInstanceActiveFlag(UpdateSqlServerInstanceActiveFlagParams parameters)
        {
            // Here the single type argument is the request type, because this PostAsync form takes
            // a parameters object and yields no result. The method only awaits completion, so
            // callers learn of a failure only through what PostAsync does with it.
            await PostAsync
                <UpdateSqlServerInstanceActiveFlagParams>
                (
                "api/SqlServerInstance/UpdateSqlServerInstanceActiveFlag",
                parameters,
                "There was an error updating the Sql Server Instance record."
                );
        }
    }
}
