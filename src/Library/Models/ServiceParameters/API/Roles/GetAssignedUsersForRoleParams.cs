namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/GetAssignedUsersForRole.
    /// </summary>
    public class GetAssignedUsersForRoleParams
    {
        public int RoleId { get; set; }
    }
}
