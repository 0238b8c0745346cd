namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// v SQLServer Wait Type Performance Charting, as returned by api/Charting/SqlServerWaitTypePerformance.
    /// </summary>
    public class v_SQLServerWaitTypePerformanceCharting
    {
    }
}
