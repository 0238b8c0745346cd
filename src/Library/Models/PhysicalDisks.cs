namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Physical Disks, as returned by api/PhysicalDisks/GetPhysicalDiskById and other routes.
    /// </summary>
    public class PhysicalDisks
    {
    }
}
