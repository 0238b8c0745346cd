namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Blocked Processes Per Day, as returned by api/Reporting/GetBlockedProcessesPerDayReport.
    /// </summary>
    public class BlockedProcessesPerDay
    {
    }
}
