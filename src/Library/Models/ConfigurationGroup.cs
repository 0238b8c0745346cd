namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Configuration Group, as returned by api/Configuration/GetConfigurationGroups.
    /// </summary>
    public class ConfigurationGroup
    {
    }
}
