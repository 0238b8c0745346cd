using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance
{
    /// <summary>
    /// Get SQLServer Deadlocks By Date Range Params.
    /// </summary>
    public class GetSQLServerDeadlocksByDateRangeParams
    {
        public int SqlServerInstanceId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
