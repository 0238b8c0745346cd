using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/InsertUserRoles.
    /// </summary>
    public class InsertUserRolesParams
    {
        public int UserId { get; set; }
        public List<int> RoleIds { get; set; }
    }
}
