/*
 * Takes a DateFrom/DateTo window and a database id whose nullable type lets a caller leave it null
 * rather than choose a database.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetDeadlocksPerDayReport.
    /// </summary>
    public class GetDeadlocksPerDayParams
    {
        public int? SQLServerDatabaseId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
