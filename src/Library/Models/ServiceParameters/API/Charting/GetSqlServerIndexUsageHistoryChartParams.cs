namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/GetSqlServerIndexUsageHistoryChart.
    /// </summary>
    public class GetSqlServerIndexUsageHistoryChartParams
    {
    }
}
