/*
 * Has the same computer id and BeginDate/EndDate window as the disk dashboard request, plus a
 * nullable SQL Server instance id that can be left null.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Dashboard
{
    /// <summary>
    /// Parameters posted to api/Dashboard/GetComputerSQLDashboardData.
    /// </summary>
    public class GetComputerSQLDashboardDataParams
    {
        public int ComputerId { get; set; }
        public int? SQLServerInstanceId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime BeginDate { get; set; }
    }
}
