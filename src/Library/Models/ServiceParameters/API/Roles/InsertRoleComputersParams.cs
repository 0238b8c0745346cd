/*
 * Same shape as the delete request: a RoleId and a ComputerIds list that starts null and can
 * contain repeated values.
 */
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Roles
{
    /// <summary>
    /// Parameters posted to api/Roles/InsertRoleComputers.
    /// </summary>
    public class InsertRoleComputersParams
    {
        public int RoleId { get; set; }
        public List<int> ComputerIds { get; set; }
    }
}
