namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/SetAlertStatusIgnored.
    /// </summary>
    public class SetAlertStatusIgnoredParams
    {
    }
}
