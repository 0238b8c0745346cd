namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// Active Alert Display, as returned by api/AlertEngine/GetActiveAlertsForDisplay.
    /// </summary>
    public class ActiveAlertDisplay
    {
    }
}
