namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Operator Group Member, as returned by api/AlertEngine/GetAlertOperatorGroupOperators.
    /// </summary>
    public class AlertOperatorGroupMember
    {
    }
}
