/*
 * Asynchronous contract for notable queries: collection dates for notable query, blocking, session
 * and missing-index activity, queries by id or by token search, performance details, sessions with
 * their waits, and alias updates. Six calls take an optional showMessageBoxOnError that defaults
 * to true.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries;
using ZALNOVIO.Library.Models.SprocModels.NotableQuery;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerNotableQueryService, as the host sees them.
    /// </summary>
    public interface ISQLServerNotableQueryService
    {
        /// <summary>
        /// The instance id and notable query id are required here, unlike the three activity date
        /// calls below.
        /// </summary>
        Task<GenericDateTime> GetLastestNotableQueryCollectionDate(int sqlServerInstanceId, int sqlServerNotableQueryId, bool showMessageBoxOnError = true);
        /// <summary>
        /// Every argument is optional: the four filters default to null and showMessageBoxOnError
        /// to true. The next two calls share this signature and also return GenericDateTime.
        /// </summary>
        Task<GenericDateTime> GetSQLServerBlockingActivityDateTime(int? sqlServerInstanceId = null, int? sqlServerDatabaseId = null, int? sqlServerNotableQueryId = null, DateTime? startingCollectionDate = null, bool showMessageBoxOnError = true);
        Task<GenericDateTime> GetSQLServerSessionActivityDateTime(int? sqlServerInstanceId = null, int? sqlServerDatabaseId = null, int? sqlServerNotableQueryId = null, DateTime? startingCollectionDate = null, bool showMessageBoxOnError = true);
        Task<GenericDateTime> GetSQLServerMissingIndexActivityDateTime(int? sqlServerInstanceId = null, int? sqlServerDatabaseId = null, int? sqlServerNotableQueryId = null, DateTime? startingCollectionDate = null, bool showMessageBoxOnError = true);
        Task<SQLServerNotableQuery> GetNotableQueryById(GetNotableQueryByIdParams parameters, bool showMessageBoxOnError = true);
        /// <summary>
        /// Takes fourteen required arguments: a date range, an instance id, token and object-name
        /// search strings, a record limit, a minimum execution count, long minimums for logical
        /// reads, physical reads, logical writes, worker time and duration, and then query and
        /// database ids.
        /// </summary>
        Task<ObservableCollection<NotableQueryGridDisplay>> GetSQLServerNotableQuery_SearchByTokens(DateTime beginDate, DateTime endDate, int sqlServerInstanceId, string tokens, string searchObjectName, int recordLimit, int minExecutions, long minLogicalReads, long minPhysicalReads, long minLogicalWrites, long minWorkerTime, long minDurationTime, int sqlServerNotableQueryId, int sqlServerDatabaseId);
        /// <summary>
        /// Needs a date range plus both the instance and the notable query id.
        /// </summary>
        Task<ObservableCollection<NotableQueryPerformanceDetail>> GetSQLServerNotableQueryPerformanceDetails(DateTime beginDate, DateTime endDate, int sqlServerInstanceId, int sqlServerNotableQueryId);
        Task<ObservableCollection<SQLServerNotableQuerySessionsListItem>> GetSQLServerNotableQuerySessions(GetSQLServerNotableQuerySessionsByQueryIdAndDateParams parameters);
        /// <summary>
        /// Waits can be read for one session here or for one query in the next call, each through
        /// its own parameter type, and both return SQLServerSessionWaitTypes.
        /// </summary>
        Task<ObservableCollection<SQLServerSessionWaitTypes>> GetSQLServerNotableQuerySessionWaitsBySessionId(GetSQLServerNotableQuerySessionWaitsBySessionIdParams parameters);
        Task<ObservableCollection<SQLServerSessionWaitTypes>> GetSQLServerNotableQuerySessionWaitsByQueryId(GetSQLServerNotableQuerySessionWaitsByQueryIdParams parameters);
        /// <summary>
        /// The alias change comes back as SaveResult of SQLServerNotableQuery.
        /// </summary>
        Task<SaveResult<SQLServerNotableQuery>> UpdateSQLServerNotableQueryAlias(UpdateQueryAliasParams parameters, bool showMessageBoxOnError = true);
    }
}
