/*
 * Names the window start BeginDate, unlike the StartDate used by the performance-snapshot
 * requests, and pairs it with EndDate and a computer id.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Dashboard
{
    /// <summary>
    /// Parameters posted to api/Dashboard/GetComputerDiskDashboardData.
    /// </summary>
    public class GetComputerDiskDashboardDataParams
    {
        public int ComputerId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime BeginDate { get; set; }
    }
}
