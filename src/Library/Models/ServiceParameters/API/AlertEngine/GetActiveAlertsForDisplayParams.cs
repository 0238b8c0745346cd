namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetActiveAlertsForDisplay.
    /// </summary>
    public class GetActiveAlertsForDisplayParams
    {
    }
}
