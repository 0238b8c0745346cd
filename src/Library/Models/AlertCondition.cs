namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Condition, posted to api/AlertEngine/DeleteAlertCondition and other routes.
    /// </summary>
    public class AlertCondition
    {
    }
}
