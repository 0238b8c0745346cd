/*
 * Both members are value types; left unset they default to id zero and IncludeReferences false.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetAlertConditionById.
    /// </summary>
    public class GetAlertConditionByIdParams
    {
        public int AlertConditionId { get; set; }
        public bool IncludeReferences { get; set; }
    }
}
