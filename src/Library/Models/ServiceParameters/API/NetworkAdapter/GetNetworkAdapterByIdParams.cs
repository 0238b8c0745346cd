namespace ZALNOVIO.Library.Models.ServiceParameters.API.NetworkAdapter
{
    /// <summary>
    /// Parameters posted to api/NetworkAdapters/GetNetworkAdapterById.
    /// </summary>
    public class GetNetworkAdapterByIdParams
    {
        public int Id { get; set; }
    }
}
