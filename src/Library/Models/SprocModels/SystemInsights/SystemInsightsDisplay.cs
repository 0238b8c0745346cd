namespace ZALNOVIO.Library.Models.SprocModels.SystemInsights
{
    /// <summary>
    /// System Insights Display, as returned by api/Dashboard/GetSystemInsights.
    /// </summary>
    public class SystemInsightsDisplay
    {
    }
}
