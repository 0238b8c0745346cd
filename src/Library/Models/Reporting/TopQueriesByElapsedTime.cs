namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Top Queries By Elapsed Time, as returned by api/Reporting/GetTopQueriesByElapsedTimeReport.
    /// </summary>
    public class TopQueriesByElapsedTime
    {
    }
}
