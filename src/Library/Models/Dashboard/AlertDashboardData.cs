namespace ZALNOVIO.Library.Models.Dashboard
{
    /// <summary>
    /// Alert Dashboard Data, as returned by api/Dashboard/GetAlertDashboardData.
    /// </summary>
    public class AlertDashboardData
    {
    }
}
