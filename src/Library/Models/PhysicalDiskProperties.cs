namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Physical Disk Properties, as returned by api/PhysicalDisks/GetPhysicalDiskPropertiesById.
    /// </summary>
    public class PhysicalDiskProperties
    {
    }
}
