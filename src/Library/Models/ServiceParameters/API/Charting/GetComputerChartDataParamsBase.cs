using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/ComputerPerformance and 3 more routes.
    /// </summary>
    public class GetComputerChartDataParamsBase
    {
        public int ComputerId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
