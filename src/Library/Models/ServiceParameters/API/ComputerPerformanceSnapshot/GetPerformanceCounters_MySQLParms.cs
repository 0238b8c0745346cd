/*
 * Keyed by SQLServerInstanceId instead of a computer id, with a date window; here the instance id
 * is a plain int, not nullable as in the sibling snapshot requests.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformanceSnapshot
{
    /// <summary>
    /// Parameters posted to api/ComputerPerformanceSnapshot/GetPerformanceCounters_MySQL.
    /// </summary>
    public class GetPerformanceCounters_MySQLParms
    {
        public int SQLServerInstanceId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
    }
}
