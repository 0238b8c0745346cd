namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// User, as returned by api/Roles/GetAssignedUsersForRole and other routes.
    /// </summary>
    public class User
    {
    }
}
