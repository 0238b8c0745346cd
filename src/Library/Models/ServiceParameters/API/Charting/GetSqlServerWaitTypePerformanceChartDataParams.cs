namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Get Sql Server Wait Type Performance Chart Data Params.
    /// </summary>
    public class GetSqlServerWaitTypePerformanceChartDataParams : GetComputerChartDataParamsBase
    {
    }
}
