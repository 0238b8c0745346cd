namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Operator, posted to api/AlertEngine/DeleteAlertOperator and other routes.
    /// </summary>
    public class AlertOperator
    {
    }
}
