using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/DeleteUserRoles.
    /// </summary>
    public class DeleteUserRolesParams
    {
        public int UserId { get; set; }
        public List<int> RoleIds { get; set; }
    }
}
