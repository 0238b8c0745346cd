namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/GetAvailableRoleComputers.
    /// </summary>
    public class GetAvailableRoleComputersParams
    {
        public int RoleId { get; set; }
    }
}
