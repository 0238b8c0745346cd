namespace ZALNOVIO.Library.Models.Dashboard
{
    /// <summary>
    /// Alert Dashboard Alert, as returned by api/Dashboard/GetMainAlertDashboardData.
    /// </summary>
    public class AlertDashboardAlert
    {
    }
}
