namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Computer Metrics, as returned by api/ComputerMetrics/GetComputerMetricsHistory.
    /// </summary>
    public class ComputerMetrics
    {
    }
}
