namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Top Queries By Physical Reads, as returned by api/Reporting/GetTopQueriesByPhysicalReadsReport.
    /// </summary>
    public class TopQueriesByPhysicalReads
    {
    }
}
