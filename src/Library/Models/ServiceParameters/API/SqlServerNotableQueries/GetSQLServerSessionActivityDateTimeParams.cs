/*
 * Has the same shape as the blocking and missing-index parameter classes: every field is nullable,
 * so a caller may leave any of them null.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries
{
    /// <summary>
    /// Parameters posted to api/SqlServerNotableQueries/GetSQLServerSessionActivityDateTime.
    /// </summary>
    public class GetSQLServerSessionActivityDateTimeParams
    {
        public int? SQLServerInstanceId { get; set; }
        public int? SQLServerDatabaseId { get; set; }
        public int? SQLServerNotableQueryId { get; set; }
        public DateTime? StartingCollectionDate { get; set; }
    }
}
