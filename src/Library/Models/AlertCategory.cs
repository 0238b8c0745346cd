namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Category, as returned by api/AlertEngine/GetAlertCategories.
    /// </summary>
    public class AlertCategory
    {
    }
}
