namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Instance Metrics.
    /// </summary>
    public class SQLServerInstanceMetrics
    {
    }
}
