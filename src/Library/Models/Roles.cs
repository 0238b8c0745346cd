namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Roles, posted to api/Roles/DeleteRole and other routes.
    /// </summary>
    public class Roles
    {
    }
}
