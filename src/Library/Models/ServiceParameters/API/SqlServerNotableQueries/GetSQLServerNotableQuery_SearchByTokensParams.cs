/*
 * Carries search settings only, with no logic. Every numeric and date field is a non-nullable
 * value type, so an unset one is 0 or DateTime.MinValue, while the two strings default to null.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries
{
    /// <summary>
    /// Parameters posted to api/SqlServerNotableQueries/GetSQLServerNotableQuery_SearchByTokens.
    /// </summary>
    public class GetSQLServerNotableQuery_SearchByTokensParams
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int MinExecutions { get; set; }
        /// <summary>
        /// The read, write, worker-time and duration minimums are long, unlike the int execution
        /// minimum and result limit.
        /// </summary>
        public long MinLogicalReads { get; set; }
        public long MinLogicalWrites { get; set; }
        public long MinPhysicalReads { get; set; }
        public long MinWorkerTime { get; set; }
        public long MinDurationTime { get; set; }
        public int ResultLimit { get; set; }
        public int SQLServerInstanceId { get; set; }
        public int SQLServerDatabaseId { get; set; }
        public int SQLServerNotableQueryId { get; set; }
        public string Tokens { get; set; }
        public string SearchObjectName { get; set; }
    }
}
