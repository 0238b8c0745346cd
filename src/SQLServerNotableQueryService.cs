/*
 * Client-side access to notable-query data for SQL Server instances. Each public method packs its
 * arguments into a request object, or takes one the caller has built, and awaits the inherited
 * PostAsync with a fixed api/SqlServerNotableQueries route and a user-facing error message. Where
 * a method exposes showMessageBoxOnError, the flag is passed along as well. PostAsync's second
 * generic argument sets the type the reply is read as, so a return type here has to match what its
 * route sends back. The class declares no fields of its own, so its methods can be called in any
 * order and share nothing beyond what the constructor gives ClientServiceBase.
 */
using System;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using System.Collections.ObjectModel;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries;
using ZALNOVIO.Library.Models.SprocModels.NotableQuery;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerNotableQueryService : ClientServiceBase, ISQLServerNotableQueryService
    {
        /// <summary>
        /// All three dependencies go to ClientServiceBase unchanged and the body is empty, so any
        /// setup the request helpers need happens in the base constructor.
        /// </summary>
        public SQLServerNotableQueryService(ILoggerFacade logger,
                                             IEventAggregator eventAggregator,
                                             FormsAuthenticationAssistant serviceHelper)
            : base(logger,
                    eventAggregator,
                    serviceHelper)
        {
        }

        /// <summary>
        /// Only the instance and query ids are placed in the InstanceDatabaseAndQueryId payload;
        /// any other members it has keep their default values. The reply is read as a
        /// GenericDateTime, and showMessageBoxOnError is forwarded to PostAsync as received.
        /// </summary>
        public async Task<GenericDateTime> GetLastestNotableQueryCollectionDate(int sqlServerInstanceId,
                                                                                int sqlServerNotableQueryId,
                                                                                bool showMessageBoxOnError = true)
        {
            return await PostAsync<InstanceDatabaseAndQueryId,
                                   GenericDateTime>
                       ("api/SqlServerNotableQueries/GetLastestNotableQueryCollectionDate",
                                                      new InstanceDatabaseAndQueryId
                       {
                           SQLServerInstanceId = sqlServerInstanceId,
                           SQLServerNotableQueryId = sqlServerNotableQueryId,
                       },
                       "There was an error loading the notable query information.",
                       showMessageBoxOnError: showMessageBoxOnError);
        }

        /// <summary>
        /// Every filter is optional, and a null argument is copied into the params object as null
        /// rather than left out, so the receiving route decides what an absent filter means. For
        /// example, a call with only sqlServerInstanceId = 5 sends instance 5 with null database,
        /// query and starting date.
        /// </summary>
        public async Task<GenericDateTime> GetSQLServerBlockingActivityDateTime(int? sqlServerInstanceId = null,
                                                                                int? sqlServerDatabaseId = null,
                                                                                int? sqlServerNotableQueryId = null,
                                                                                DateTime? startingCollectionDate = null,
                                                                                bool showMessageBoxOnError = true)
        {
            var parameters = new GetSQLServerBlockingActivityDateTimeParams
            {
                SQLServerInstanceId = sqlServerInstanceId,
                SQLServerDatabaseId = sqlServerDatabaseId,
                SQLServerNotableQueryId = sqlServerNotableQueryId,
                StartingCollectionDate = startingCollectionDate
            };

            return await PostAsync<GetSQLServerBlockingActivityDateTimeParams,
                                   GenericDateTime>
                       ("api/SqlServerNotableQueries/GetSQLServerBlockingActivityDateTime",
                       parameters,
                       "There was an error loading the notable query information.",
                       showMessageBoxOnError: showMessageBoxOnError);
        }

        /// <summary>
        /// Same shape and defaults as the blocking-activity call, with its own params type and
        /// route; only those two differ, so a filter added to one has to be added to the other by
        /// hand to keep them alike.
        /// </summary>
        public async Task<GenericDateTime> GetSQLServerSessionActivityDateTime(int? sqlServerInstanceId = null,
                                                                               int? sqlServerDatabaseId = null,
                                                                               int? sqlServerNotableQueryId = null,
                                                                               DateTime? startingCollectionDate = null,
                                                                               bool showMessageBoxOnError = true)
        {
            var parameters = new GetSQLServerSessionActivityDateTimeParams
            {
                SQLServerInstanceId = sqlServerInstanceId,
                SQLServerDatabaseId = sqlServerDatabaseId,
                SQLServerNotableQueryId = sqlServerNotableQueryId,
                StartingCollectionDate = startingCollectionDate
            };

            return await PostAsync<GetSQLServerSessionActivityDateTimeParams,
                                   GenericDateTime>
                       ("api/SqlServerNotableQueries/GetSQLServerSessionActivityDateTime",
                       parameters,
                       "There was an error loading the notable query information.",
                       showMessageBoxOnError: showMessageBoxOnError);
        }

        /// <summary>
        /// Third member of the activity-date family: nullable filters are copied as they are into
        /// GetSQLServerMissingIndexActivityDateTimeParams, and the same error text is used as for
        /// the blocking and session calls.
        /// </summary>
        public async Task<GenericDateTime> GetSQLServerMissingIndexActivityDateTime(int? sqlServerInstanceId = null,
                                                                                    int? sqlServerDatabaseId = null,
                                                                                    int? sqlServerNotableQueryId = null,
                                                                                    DateTime? startingCollectionDate = null,
                                                                                    bool showMessageBoxOnError = true)
        {
            var parameters = new GetSQLServerMissingIndexActivityDateTimeParams
            {
                SQLServerInstanceId = sqlServerInstanceId,
                SQLServerDatabaseId = sqlServerDatabaseId,
                SQLServerNotableQueryId = sqlServerNotableQueryId,
                StartingCollectionDate = startingCollectionDate
            };

            return await PostAsync<GetSQLServerMissingIndexActivityDateTimeParams,
                                   GenericDateTime>
                       ("api/SqlServerNotableQueries/GetSQLServerMissingIndexActivityDateTime",
                       parameters,
                       "There was an error loading the notable query information.",
                       showMessageBoxOnError: showMessageBoxOnError);
        }

        /// <summary>
        /// The caller builds the params, and they are passed through untouched; this method adds
        /// only the route, the error text and the message-box flag.
        /// </summary>
        public async Task<SQLServerNotableQuery> GetNotableQueryById(GetNotableQueryByIdParams parameters,
                                                                     bool showMessageBoxOnError = true)
        {
            return await PostAsync<GetNotableQueryByIdParams, SQLServerNotableQuery>
                     ("api/SqlServerNotableQueries/GetNotableQueryById", 
                       parameters,
                       "There was an error loading the notable query information.",
                       showMessageBoxOnError: showMessageBoxOnError);
        }

        /// <summary>
        /// Positional callers must keep this argument order exactly, because neighbouring
        /// parameters share types: recordLimit and minExecutions are both int, five long thresholds
        /// follow in a row, and the trailing query and database ids are both int. A swap among them
        /// still compiles. Nothing passes showMessageBoxOnError, so the call runs with whatever
        /// default PostAsync declares.
        /// </summary>
        public async Task<ObservableCollection<NotableQueryGridDisplay>> GetSQLServerNotableQuery_SearchByTokens(DateTime beginDate,
                                                                                                                DateTime endDate,
                                                                                                                int sqlServerInstanceId,
                                                                                                                string tokens,
                                                                                                                string searchObjectName,
                                                                                                                int recordLimit,
                                                                                                                int minExecutions,
                                                                                                                long minLogicalReads,
                                                                                                                long minPhysicalReads,
                                                                                                                long minLogicalWrites,
                                                                                                                long minWorkerTime,
                                                                                                                long minDurationTime,
                                                                                                                int sqlServerNotableQueryId,
                                                                                                                int sqlServerDatabaseId)
        {

            // The mapping is one-to-one except that recordLimit is stored as ResultLimit. The
            // initializer lists properties in a different order from the parameters, which does
            // not matter for an object initializer.
            var parameters = new GetSQLServerNotableQuery_SearchByTokensParams
            {
                BeginDate = beginDate,
                EndDate = endDate,
                MinExecutions = minExecutions,
                MinLogicalReads = minLogicalReads,
                MinLogicalWrites = minLogicalWrites,
                MinPhysicalReads = minPhysicalReads,
                MinWorkerTime = minWorkerTime,
                MinDurationTime = minDurationTime,
                ResultLimit = recordLimit,
                SQLServerInstanceId = sqlServerInstanceId,
                SQLServerDatabaseId = sqlServerDatabaseId,
                SQLServerNotableQueryId = sqlServerNotableQueryId,
                Tokens = tokens,
                SearchObjectName = searchObjectName
            };

            // The search list comes back typed as an ObservableCollection of grid rows and is
            // returned as received.
            return await PostAsync<GetSQLServerNotableQuery_SearchByTokensParams,
                                   ObservableCollection<NotableQueryGridDisplay>>
                           ("api/SqlServerNotableQueries/GetSQLServerNotableQuery_SearchByTokens", 
                           parameters,
                           "There was an error loading the notable query search list.");
        }

        /// <summary>
        /// Sends a date range plus instance and query ids only; unlike the search call, no database
        /// id or thresholds go with it, and the error message is fixed with no message-box flag.
        /// </summary>
        public async Task<ObservableCollection<NotableQueryPerformanceDetail>> GetSQLServerNotableQueryPerformanceDetails(DateTime beginDate, DateTime endDate, int sqlServerInstanceId, int sqlServerNotableQueryId)
        {
            var parameters = new GetSQLServerNotableQueryPerformanceDetailsParams
            {
                BeginDate = beginDate,
                EndDate = endDate,
                SqlServerNotableQueryId = sqlServerNotableQueryId,
                SqlServerInstanceId = sqlServerInstanceId
            };

            return await PostAsync<GetSQLServerNotableQueryPerformanceDetailsParams,
                                   ObservableCollection<NotableQueryPerformanceDetail>>
                           ("api/SqlServerNotableQueries/GetSQLServerNotableQueryPerformanceDetails", parameters,
                           "There was an error loading the notable query performance details.");
        }

        /// <summary>
        /// The caller-built params are forwarded as they are, and the session rows are returned as
        /// received.
        /// </summary>
        public async Task<ObservableCollection<SQLServerNotableQuerySessionsListItem>> GetSQLServerNotableQuerySessions(GetSQLServerNotableQuerySessionsByQueryIdAndDateParams parameters)
        {
            return await PostAsync<GetSQLServerNotableQuerySessionsByQueryIdAndDateParams,
                                   ObservableCollection<SQLServerNotableQuerySessionsListItem>>
                           ("api/SqlServerNotableQueries/GetSQLServerNotableQuerySessions", parameters,
                           "There was an error loading the Sql Server Notable Query Sessions.");
        }

        /// <summary>
        /// Shares its result type and error text with the by-query-id call just below. Only the
        /// params type and route differ, so the caller picks the lookup by choosing which method to
        /// call.
        /// </summary>
        public async Task<ObservableCollection<SQLServerSessionWaitTypes>> GetSQLServerNotableQuerySessionWaitsBySessionId(GetSQLServerNotableQuerySessionWaitsBySessionIdParams parameters)

        {
            return await PostAsync<GetSQLServerNotableQuerySessionWaitsBySessionIdParams,
                                   ObservableCollection<SQLServerSessionWaitTypes>>
                           ("api/SqlServerNotableQueries/GetSQLServerNotableQuerySessionWaitsBySessionId", parameters,
                           "There was an error loading the Sql Server Notable Query Sessions waits.");
        }

        /// <summary>
        /// Counterpart of the by-session-id call, keyed by the params type named for a query id and
        /// posted to its own route.
        /// </summary>
        public async Task<ObservableCollection<SQLServerSessionWaitTypes>> GetSQLServerNotableQuerySessionWaitsByQueryId(GetSQLServerNotableQuerySessionWaitsByQueryIdParams parameters)

        {
            return await PostAsync<GetSQLServerNotableQuerySessionWaitsByQueryIdParams,
                                   ObservableCollection<SQLServerSessionWaitTypes>>
                           ("api/SqlServerNotableQueries/GetSQLServerNotableQuerySessionWaitsByQueryId", parameters,
                           "There was an error loading the Sql Server Notable Query Sessions waits.");
        }

        /// <summary>
        /// The reply is a SaveResult wrapping a SQLServerNotableQuery, and the message-box flag is
        /// forwarded as received.
        /// </summary>
        public async Task<SaveResult<SQLServerNotableQuery>> UpdateSQLServerNotableQueryAlias(UpdateQueryAliasParams parameters,
                                                                                              bool showMessageBoxOnError = true)
        {
            return await PostAsync<UpdateQueryAliasParams, SaveResult<SQLServerNotableQuery>>
                ("api/SqlServerNotableQueries/UpdateQueryAlias", parameters,
                 "There was an error updating the Sql Server Notable Query alias.",
                 showMessageBoxOnError: showMessageBoxOnError);
        }

    }
}
