namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/GetLogicalDiskPerformanceChart_Raw.
    /// </summary>
    public class LogicalDiskPerformanceRawChartParams
    {
    }
}
