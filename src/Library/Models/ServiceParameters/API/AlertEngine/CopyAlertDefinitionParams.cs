namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/CopyAlertDefinition.
    /// </summary>
    public class CopyAlertDefinitionParams
    {
        public int AlertDefinitionId { get; set; }
        public string NewName { get; set; }
    }
}
