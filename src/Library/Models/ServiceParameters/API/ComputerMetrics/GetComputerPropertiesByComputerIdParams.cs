namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMetrics
{
    /// <summary>
    /// Parameters posted to api/ComputerMetrics/GetComputerPropertiesByComputerId.
    /// </summary>
    public class GetComputerPropertiesByComputerIdParams
    {
        public int ComputerId { get; set; }
    }
}
