/*
 * Pairs one operator group with a list of group members for a single post; neither property is
 * checked for null here.
 */
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/InsertAlertOperatorGroupWithMembers.
    /// </summary>
    public class InsertAlertOperatorGroupWithMembersServiceParams
    {
        public List<AlertOperatorGroupMember> AlertOperators { get; set; }
        public AlertOperatorGroup AlertOperatorGroup { get; set; }
    }
}
