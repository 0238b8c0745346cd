namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Top Queries By Worker Time, as returned by api/Reporting/GetTopQueriesByWorkerTimeReport.
    /// </summary>
    public class TopQueriesByWorkerTime
    {
    }
}
