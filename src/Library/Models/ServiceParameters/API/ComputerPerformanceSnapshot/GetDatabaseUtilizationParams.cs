/*
 * Selects one computer and a StartDate/EndDate window, with an optional SQL Server instance id.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformanceSnapshot
{
    /// <summary>
    /// Parameters posted to api/ComputerPerformanceSnapshot/GetDatabaseUtilizationData.
    /// </summary>
    public class GetDatabaseUtilizationParams
    {
        public int ComputerId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Nullable, so the instance can be left unspecified as null, which stays distinct from an
        /// id of 0.
        /// </summary>
        public int? SQLServerInstanceId { get; set; }
    }
}
