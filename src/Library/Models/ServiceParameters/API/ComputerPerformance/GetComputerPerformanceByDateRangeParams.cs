/*
 * Holds only a date window, with no computer id; the two auto-properties accept any dates as
 * given, and unset ones stay DateTime.MinValue.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformance
{
    /// <summary>
    /// Parameters posted to api/ComputerPerformance/GetComputerPerformanceByDateRange.
    /// </summary>
    public class GetComputerPerformanceByDateRangeParams
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
