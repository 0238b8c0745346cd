namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Suggested Indexes, as returned by api/Reporting/GetSuggestedIndexesReport.
    /// </summary>
    public class SuggestedIndexes
    {
    }
}
