namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/GetAssignedRoleComputers.
    /// </summary>
    public class GetAssignedRoleComputersParams
    {
        public int RoleId { get; set; }
    }
}
