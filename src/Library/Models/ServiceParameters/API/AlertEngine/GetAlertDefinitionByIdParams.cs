namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetAlertDefinitionById.
    /// </summary>
    public class GetAlertDefinitionByIdParams
    {
        public int AlertDefinitionId { get; set; }
    }
}
