/*
 * Shares the TopCount and date-window members of the other top-queries requests and swaps in a
 * LogicalReads int; each int defaults to 0.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetTopQueriesByLogicalReadsReport.
    /// </summary>
    public class GetTopQueriesByLogicalReadsParams
    {
        public int? SQLServerDatabaseId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int TopCount { get; set; }
        public int LogicalReads { get; set; }
    }
}
