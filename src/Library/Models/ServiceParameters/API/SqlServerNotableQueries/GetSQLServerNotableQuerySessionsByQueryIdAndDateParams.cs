/*
 * Carries data only: a query id and a date, both value types, so unset fields hold 0 and
 * DateTime.MinValue.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries
{
    /// <summary>
    /// Parameters posted to api/SqlServerNotableQueries/GetSQLServerNotableQuerySessions.
    /// </summary>
    public class GetSQLServerNotableQuerySessionsByQueryIdAndDateParams
    {
        public int QueryId { get; set; }
        public DateTime Date { get; set; }
    }
}
