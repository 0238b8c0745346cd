namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/SqlServerDatabaseFilePerformance.
    /// </summary>
    public class GetSqlServerDatabaseFilePerformanceParams
    {
    }
}
