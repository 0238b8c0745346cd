namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Field, as returned by api/AlertEngine/GetAlertFields and other routes.
    /// </summary>
    public class AlertField
    {
    }
}
