namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Custom UISettings, posted to api/Users/DeleteCustomUISetting and other routes.
    /// </summary>
    public class CustomUISettings
    {
    }
}
