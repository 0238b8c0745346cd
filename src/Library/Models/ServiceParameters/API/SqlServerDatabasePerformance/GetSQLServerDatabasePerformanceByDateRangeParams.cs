using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabasePerformance
{
    /// <summary>
    /// Get SQLServer Database Performance By Date Range Params.
    /// </summary>
    public class GetSQLServerDatabasePerformanceByDateRangeParams
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
