namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetAlertFieldsByAlertCategoryId.
    /// </summary>
    public class GetAlertFieldsByAlertCategoryIdParams
    {
        public int AlertCategoryId { get; set; }
    }
}
