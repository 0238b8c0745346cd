/*
 * Filters by an optional database id and a DateFrom/DateTo window; SQLServerDatabaseId is
 * nullable, so it can be left null instead of naming one database.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetBlockedProcessesPerDayReport.
    /// </summary>
    public class GetBlockedProcessesPerDayParams
    {
        public int? SQLServerDatabaseId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
