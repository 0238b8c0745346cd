namespace ZALNOVIO.Library.Models.ServiceParameters.API.EventLog
{
    /// <summary>
    /// Parameters posted to api/EventLog/GetEventLogPaged.
    /// </summary>
    public class GetEventLogParams
    {
    }
}
