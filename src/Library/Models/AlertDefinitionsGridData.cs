namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Definitions Grid Data, as returned by api/AlertEngine/GetAlertDefinitionsGridData.
    /// </summary>
    public class AlertDefinitionsGridData
    {
    }
}
