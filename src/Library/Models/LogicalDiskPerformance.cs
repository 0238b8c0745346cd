namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Logical Disk Performance, as returned by api/Charting/GetLogicalDiskPerformanceChart_Raw and other routes.
    /// </summary>
    public class LogicalDiskPerformance
    {
    }
}
