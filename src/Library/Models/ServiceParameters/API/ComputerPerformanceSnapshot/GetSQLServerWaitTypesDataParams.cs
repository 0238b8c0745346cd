/*
 * Shares its shape with the utilization and wait-group requests: a computer id, a date window and
 * a SQLServerInstanceId that may stay null.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformanceSnapshot
{
    /// <summary>
    /// Parameters posted to api/ComputerPerformanceSnapshot/GetSQLServerWaitTypesData.
    /// </summary>
    public class GetSQLServerWaitTypesDataParams
    {
        public int ComputerId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
        public int? SQLServerInstanceId { get; set; }
    }
}
