namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetAlertOperatorGroupOperators.
    /// </summary>
    public class GetAlertOperatorGroupMembersParams
    {
        public int AlertOperatorGroupId { get; set; }
    }
}
