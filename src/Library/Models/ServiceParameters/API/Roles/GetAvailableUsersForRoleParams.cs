namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/GetAvailableUsersForRole.
    /// </summary>
    public class GetAvailableUsersForRoleParams
    {
        public int RoleId { get; set; }
    }
}
