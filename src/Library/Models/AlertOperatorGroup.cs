namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Operator Group, posted to api/AlertEngine/DeleteAlertOperatorGroup and other routes.
    /// </summary>
    public class AlertOperatorGroup
    {
    }
}
