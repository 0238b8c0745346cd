namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// v SQLServer Index Usage History Chart, as returned by api/Charting/GetSqlServerIndexUsageHistoryChart.
    /// </summary>
    public class v_SQLServerIndexUsageHistoryChart
    {
    }
}
