namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/NetworkAdapterPerformance.
    /// </summary>
    public class GetNetworkAdapterChartDataParams
    {
    }
}
