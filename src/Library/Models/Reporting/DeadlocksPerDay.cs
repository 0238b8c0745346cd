namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Deadlocks Per Day, as returned by api/Reporting/GetDeadlocksPerDayReport.
    /// </summary>
    public class DeadlocksPerDay
    {
    }
}
