namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// High Overhead Indexes, as returned by api/Reporting/GetHighOverheadIndexesReport.
    /// </summary>
    public class HighOverheadIndexes
    {
    }
}
