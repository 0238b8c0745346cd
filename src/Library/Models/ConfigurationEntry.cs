namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Configuration Entry, as returned by api/Configuration/GetAll and other routes.
    /// </summary>
    public class ConfigurationEntry
    {
    }
}
