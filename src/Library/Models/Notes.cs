namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Notes, posted to api/Notes/DeleteNote and other routes.
    /// </summary>
    public class Notes
    {
    }
}
