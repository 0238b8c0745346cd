/*
 * Optional database id, a date range, TopCount and a WorkerTime integer; the database id may be
 * null, while both ints default to 0.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetTopQueriesByWorkerTimeReport.
    /// </summary>
    public class GetTopQueriesByWorkerTimeParams
    {
        public int? SQLServerDatabaseId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int TopCount { get; set; }
        public int WorkerTime { get; set; }
    }
}
