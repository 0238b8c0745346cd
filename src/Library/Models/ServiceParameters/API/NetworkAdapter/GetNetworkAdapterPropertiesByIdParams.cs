namespace ZALNOVIO.Library.Models.ServiceParameters.API.NetworkAdapter
{
    /// <summary>
    /// Parameters posted to api/NetworkAdapters/GetNetworkAdapterPropertiesById.
    /// </summary>
    public class GetNetworkAdapterPropertiesByIdParams
    {
        public int Id { get; set; }
    }
}
