/*
 * Carries data only. Unlike the activity parameter classes, none of its fields is nullable, so
 * unset ones hold 0 or DateTime.MinValue.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries
{
    /// <summary>
    /// Parameters posted to api/SqlServerNotableQueries/GetSQLServerNotableQueryPerformanceDetails.
    /// </summary>
    public class GetSQLServerNotableQueryPerformanceDetailsParams
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int SqlServerNotableQueryId { get; set; }
        public int SqlServerInstanceId { get; set; }
    }
}
