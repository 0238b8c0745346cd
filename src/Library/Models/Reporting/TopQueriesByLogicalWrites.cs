namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Top Queries By Logical Writes, as returned by api/Reporting/GetTopQueriesByLogicalWritesReport.
    /// </summary>
    public class TopQueriesByLogicalWrites
    {
    }
}
