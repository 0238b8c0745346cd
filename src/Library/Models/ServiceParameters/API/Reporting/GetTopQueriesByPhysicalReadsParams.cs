/*
 * Built like the other top-queries requests, with PhysicalReads as its integer threshold; TopCount
 * and PhysicalReads both stay 0 when not set.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetTopQueriesByPhysicalReadsReport.
    /// </summary>
    public class GetTopQueriesByPhysicalReadsParams
    {
        public int? SQLServerDatabaseId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int TopCount { get; set; }
        public int PhysicalReads { get; set; }
    }
}
