namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Logical Disk Properties, as returned by api/LogicalDisks/GetLogicalDiskPropertiesByLogicalDiskId.
    /// </summary>
    public class LogicalDiskProperties
    {
    }
}
