/*
 * Names one role and a list of computer ids; ComputerIds is null until assigned, and List<int>
 * does not stop duplicate ids.
 */
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/DeleteRoleComputers.
    /// </summary>
    public class DeleteRoleComputersParams
    {
        public int RoleId { get; set; }
        public List<int> ComputerIds { get; set; }
    }
}
