namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Event Log View, as returned by api/EventLog/GetEventLogPaged.
    /// </summary>
    public class EventLogView
    {
    }
}
