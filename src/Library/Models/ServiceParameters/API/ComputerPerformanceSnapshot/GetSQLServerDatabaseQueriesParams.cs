/*
 * Targets a single database by SQLServerDatabaseId over a date window; unset values remain 0 and
 * DateTime.MinValue because nothing here assigns them.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformanceSnapshot
{
    /// <summary>
    /// Parameters posted to api/Dashboard/GetSQLServerDatabaseQueries.
    /// </summary>
    public class GetSQLServerDatabaseQueriesParams
    {
        public int SQLServerDatabaseId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
    }
}
