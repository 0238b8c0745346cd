namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// v Network Adapter Performance Chart, as returned by api/Charting/NetworkAdapterPerformance.
    /// </summary>
    public class v_NetworkAdapterPerformanceChart
    {
    }
}
