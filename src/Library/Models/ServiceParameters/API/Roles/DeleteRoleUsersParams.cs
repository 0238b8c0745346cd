using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/DeleteRoleUsers.
    /// </summary>
    public class DeleteRoleUsersParams
    {
        public int RoleId { get; set; }
        public List<int> UserIds { get; set; }
    }
}
