namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/SetAlertStatusAcknowledged.
    /// </summary>
    public class SetAlertStatusAcknowledgedParams
    {
    }
}
