namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Computer Tag, as returned by api/Tag/GetAllComputerTags and other routes.
    /// </summary>
    public class ComputerTag
    {
    }
}
