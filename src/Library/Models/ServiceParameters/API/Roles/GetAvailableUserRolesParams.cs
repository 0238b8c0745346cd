namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/GetAvailableUserRoles.
    /// </summary>
    public class GetAvailableUserRolesParams
    {
        public int UserId { get; set; }
    }
}
