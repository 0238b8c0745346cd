namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Configuration Entry Lite, posted to api/Configuration/UpdateList.
    /// </summary>
    public class ConfigurationEntryLite
    {
    }
}
