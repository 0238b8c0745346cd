namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Logical Disks, as returned by api/LogicalDisks/GetLogicalDiskById.
    /// </summary>
    public class LogicalDisks
    {
    }
}
