namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetAlertOperatorGroupByName.
    /// </summary>
    public class GetAlertOperatorGroupByNameParams
    {
        public string Name { get; set; }
    }
}
