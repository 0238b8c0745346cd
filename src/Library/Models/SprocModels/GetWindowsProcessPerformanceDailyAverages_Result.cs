namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// Get Windows Process Performance Daily Averages Result, as returned by api/WindowsProcessPerformance/GetWindowsProcessPerformanceDailyAverages.
    /// </summary>
    public class GetWindowsProcessPerformanceDailyAverages_Result
    {
    }
}
