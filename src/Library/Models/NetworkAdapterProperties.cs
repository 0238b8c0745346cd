namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Network Adapter Properties, as returned by api/NetworkAdapters/GetNetworkAdapterPropertiesById.
    /// </summary>
    public class NetworkAdapterProperties
    {
    }
}
