namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Top Queries By Logical Reads, as returned by api/Reporting/GetTopQueriesByLogicalReadsReport.
    /// </summary>
    public class TopQueriesByLogicalReads
    {
    }
}
