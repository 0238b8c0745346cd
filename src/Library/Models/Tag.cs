namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Tag, as returned by api/Tag/GetAllTags and other routes.
    /// </summary>
    public class Tag
    {
    }
}
