namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// Logical Disk Grid Display, as returned by api/LogicalDisks/GetDisksForGridDisplay.
    /// </summary>
    public class LogicalDiskGridDisplay
    {
    }
}
