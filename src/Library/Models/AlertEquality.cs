namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Equality, as returned by api/AlertEngine/GetAlertEqualities.
    /// </summary>
    public class AlertEquality
    {
    }
}
