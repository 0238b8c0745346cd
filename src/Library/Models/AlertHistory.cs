namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert History, as returned by api/AlertEngine/GetComputerAlertHistory.
    /// </summary>
    public class AlertHistory
    {
    }
}
