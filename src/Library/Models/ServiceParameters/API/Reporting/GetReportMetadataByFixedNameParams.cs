namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetReportMetadataByFixedName.
    /// </summary>
    public class GetReportMetadataByFixedNameParams
    {
        public string ReportFixedName { get; set; }
    }
}
