/*
 * Adds three integer thresholds to the optional database id and date window used by the other
 * Reporting requests.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetSuggestedIndexesReport.
    /// </summary>
    public class GetSuggestedIndexesParams
    {
        public int? SQLServerDatabaseId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// ElapsedMSPerExec, IndexImpact and Executions are plain ints, each 0 unless the caller
        /// sets it.
        /// </summary>
        public int ElapsedMSPerExec { get; set; }
        public int IndexImpact { get; set; }
        public int Executions { get; set; }
    }
}
