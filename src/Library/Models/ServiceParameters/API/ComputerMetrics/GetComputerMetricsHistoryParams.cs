namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMetrics
{
    /// <summary>
    /// Parameters posted to api/ComputerMetrics/GetComputerMetricsHistory.
    /// </summary>
    public class GetComputerMetricsHistoryParams
    {
    }
}
