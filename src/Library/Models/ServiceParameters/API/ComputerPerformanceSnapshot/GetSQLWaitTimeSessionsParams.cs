/*
 * Holds the same filters as the session-queries request plus SQLServerNotableQueryId; that id is a
 * plain int and reads 0 when unassigned, whereas SQLServerInstanceId can be null.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformanceSnapshot
{
    /// <summary>
    /// Parameters posted to api/ComputerPerformanceSnapshot/GetSQLWaitTimeSessions.
    /// </summary>
    public class GetSQLWaitTimeSessionsParams
    {
        public int ComputerId { get; set; }
        public int? SQLServerInstanceId { get; set; }
        public string WaitType { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
        public int SQLServerNotableQueryId { get; set; }
    }
}
