namespace ZALNOVIO.Library.Models.ServiceParameters.API.WindowsProcessPerformance
{
    /// <summary>
    /// Parameters posted to api/WindowsProcessPerformance/GetWindowsProcessPerformanceDailyAverages.
    /// </summary>
    public class GetWindowsProcessPerformanceDailyAveragesParams
    {
    }
}
