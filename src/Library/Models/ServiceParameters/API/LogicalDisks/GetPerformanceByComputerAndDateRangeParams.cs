/*
 * A computer id plus a StartDate/EndDate window; the class accepts any pair of dates as given, and
 * an unset ComputerId reads 0.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks
{
    /// <summary>
    /// Parameters posted to api/LogicalDisks/GetPerformanceByComputerAndDateRange.
    /// </summary>
    public class GetPerformanceByComputerAndDateRangeParams
    {
        public int ComputerId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
