/*
 * Carries data only: one integer field, which is 0 when not set because int is a value type.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries
{
    /// <summary>
    /// Parameters posted to api/SqlServerNotableQueries/GetSQLServerNotableQuerySessionWaitsByQueryId.
    /// </summary>
    public class GetSQLServerNotableQuerySessionWaitsByQueryIdParams
    {
        public int QueryId { get; set; }
    }
}
