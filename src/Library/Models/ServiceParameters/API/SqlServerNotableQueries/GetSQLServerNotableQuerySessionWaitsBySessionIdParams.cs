/*
 * Carries data only: one integer field, which stays 0 when the caller does not set it.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries
{
    /// <summary>
    /// Parameters posted to api/SqlServerNotableQueries/GetSQLServerNotableQuerySessionWaitsBySessionId.
    /// </summary>
    public class GetSQLServerNotableQuerySessionWaitsBySessionIdParams
    {
        public int SessionId { get; set; }
    }
}
