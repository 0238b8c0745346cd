namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Network Adapter, as returned by api/NetworkAdapters/GetAllNetworkAdaptersWithIPs and other routes.
    /// </summary>
    public class NetworkAdapter
    {
    }
}
