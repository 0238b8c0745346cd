/*
 * System supplies DateTime and System.Collections.Generic supplies IEnumerable for the field list.
 */
using System;
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/GetIISWebServerPerformanceChartData.
    /// </summary>
    public class GetIISWebServerPerformanceChartDataParams
    {
        public int ComputerId { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Accepts any enumerable of field names and may be null, since nothing here requires a
        /// value.
        /// </summary>
        public IEnumerable<string> SelectFields { get; set; }
        public DateTime StartDate { get; set; }
    }
}
