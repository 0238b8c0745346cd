namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/GetAssignedUserRoles.
    /// </summary>
    public class GetAssignedUserRolesParams
    {
        public int UserId { get; set; }
    }
}
