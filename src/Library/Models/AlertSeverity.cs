namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Severity, as returned by api/AlertEngine/GetAlertSeverities.
    /// </summary>
    public class AlertSeverity
    {
    }
}
