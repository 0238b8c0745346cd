/*
 * Same three members as the other per-day Reporting requests: a nullable SQLServerDatabaseId and a
 * DateFrom/DateTo pair that defaults to DateTime.MinValue.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetDatabasePermissionAuditReport.
    /// </summary>
    public class GetDatabasePermissionAuditParams
    {
        public int? SQLServerDatabaseId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
