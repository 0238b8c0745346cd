namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// v Logical Disk Performance, as returned by api/Charting/LogicalDiskPerformanceHistory.
    /// </summary>
    public class v_LogicalDiskPerformance
    {
    }
}
