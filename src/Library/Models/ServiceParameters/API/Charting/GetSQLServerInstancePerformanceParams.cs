namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/SqlServerInstancePerformance.
    /// </summary>
    public class GetSQLServerInstancePerformanceParams
    {
    }
}
