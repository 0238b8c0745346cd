namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetAlertDefinitionByName.
    /// </summary>
    public class GetAlertDefinitionByNameParams
    {
        public string Name { get; set; }
    }
}
