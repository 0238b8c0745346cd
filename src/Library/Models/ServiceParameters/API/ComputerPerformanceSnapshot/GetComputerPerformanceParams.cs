/*
 * Names one computer by id and a date window; with plain auto-properties, an unset ComputerId is 0
 * and unset dates are DateTime.MinValue.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformanceSnapshot
{
    /// <summary>
    /// Parameters posted to api/ComputerPerformanceSnapshot/GetComputerPerformanceData.
    /// </summary>
    public class GetComputerPerformanceParams
    {
        public int ComputerId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
    }
}
