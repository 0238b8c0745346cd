namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Report Metadata, as returned by api/Reporting/GetReportMetadataByFixedName and other routes.
    /// </summary>
    public class ReportMetadata
    {
    }
}
