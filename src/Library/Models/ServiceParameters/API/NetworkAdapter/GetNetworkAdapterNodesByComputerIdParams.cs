namespace ZALNOVIO.Library.Models.ServiceParameters.API.NetworkAdapter
{
    /// <summary>
    /// Parameters posted to api/NetworkAdapters/GetNetworkAdapterNodesByComputerId and 1 more route.
    /// </summary>
    public class GetNetworkAdapterNodesByComputerIdParams
    {
        public int ComputerId { get; set; }
    }
}
