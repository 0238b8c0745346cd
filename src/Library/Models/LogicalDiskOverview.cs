namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Logical Disk Overview, as returned by api/LogicalDisks/GetLogicalDisksOverview.
    /// </summary>
    public class LogicalDiskOverview
    {
    }
}
