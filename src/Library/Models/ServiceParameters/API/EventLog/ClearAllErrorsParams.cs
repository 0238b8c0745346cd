namespace ZALNOVIO.Library.Models.ServiceParameters.API.EventLog
{
    /// <summary>
    /// Parameters posted to api/EventLog/ClearAllErrors.
    /// </summary>
    public class ClearAllErrorsParams
    {
    }
}
