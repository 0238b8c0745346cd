namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// v SQLServer Instance Performance Chart, as returned by api/Charting/SqlServerInstancePerformance.
    /// </summary>
    public class v_SQLServerInstancePerformanceChart
    {
    }
}
