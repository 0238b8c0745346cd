namespace ZALNOVIO.Library.Models.Payloads.ServerExplorer
{
    /// <summary>
    /// Network Adapter Node, as returned by api/NetworkAdapters/GetNetworkAdapterNodesByComputerId.
    /// </summary>
    public class NetworkAdapterNode
    {
    }
}
