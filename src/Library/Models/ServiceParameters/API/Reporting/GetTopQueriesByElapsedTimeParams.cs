/*
 * Takes an optional database id, a DateFrom/DateTo window, a TopCount and an ElapsedTime
 * threshold; both ints read 0 when left unset.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetTopQueriesByElapsedTimeReport.
    /// </summary>
    public class GetTopQueriesByElapsedTimeParams
    {
        public int? SQLServerDatabaseId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int TopCount { get; set; }
        public int ElapsedTime { get; set; }
    }
}
