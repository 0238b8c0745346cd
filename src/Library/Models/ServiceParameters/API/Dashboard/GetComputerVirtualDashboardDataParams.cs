/*
 * Identical in shape to the disk dashboard request: a computer id and a window whose start is
 * named BeginDate; unset dates stay DateTime.MinValue.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Dashboard
{
    /// <summary>
    /// Parameters posted to api/Dashboard/GetComputerVirtualDashboardData.
    /// </summary>
    public class GetComputerVirtualDashboardDataParams
    {
        public int ComputerId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime BeginDate { get; set; }
    }
}
