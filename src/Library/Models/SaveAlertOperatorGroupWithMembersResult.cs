namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Save Alert Operator Group With Members Result, as returned by api/AlertEngine/InsertAlertOperatorGroupWithMembers and other routes.
    /// </summary>
    public class SaveAlertOperatorGroupWithMembersResult
    {
    }
}
