namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Field Type, as returned by api/AlertEngine/GetAlertFieldTypes.
    /// </summary>
    public class AlertFieldType
    {
    }
}
