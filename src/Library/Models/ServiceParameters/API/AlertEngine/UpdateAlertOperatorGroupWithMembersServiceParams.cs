/*
 * Same shape as the insert parameters: a member list and one operator group, carried together in
 * one post.
 */
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/UpdateAlertOperatorGroupWithMembers.
    /// </summary>
    public class UpdateAlertOperatorGroupWithMembersServiceParams
    {
        public List<AlertOperatorGroupMember> AlertOperators { get; set; }
        public AlertOperatorGroup AlertOperatorGroup { get; set; }
    }
}
