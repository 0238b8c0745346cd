namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Domains.
    /// </summary>
    public class Domains
    {
    }
}
