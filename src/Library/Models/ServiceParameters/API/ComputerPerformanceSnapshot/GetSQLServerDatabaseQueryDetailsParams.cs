/*
 * Carries the database id and date window of the database-queries request plus
 * SQLServerNotableQueryId; both ids are non-nullable ints, so each defaults to 0 when unset.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformanceSnapshot
{
    /// <summary>
    /// Parameters posted to api/Dashboard/GetSQLServerDatabaseQueryDetails.
    /// </summary>
    public class GetSQLServerDatabaseQueryDetailsParams
    {
        public int SQLServerDatabaseId { get; set; }
        public int SQLServerNotableQueryId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
    }
}
