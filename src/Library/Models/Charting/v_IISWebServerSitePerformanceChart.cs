namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// v IISWeb Server Site Performance Chart, as returned by api/Charting/GetIISWebServerPerformanceChartData.
    /// </summary>
    public class v_IISWebServerSitePerformanceChart
    {
    }
}
