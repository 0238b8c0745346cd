namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Generic Report Data, as returned by api/Reporting/GetGenericReportDataSet.
    /// </summary>
    public class GenericReportData
    {
        public string XmlDataTable { get; set; }
        public string XmlDataTableSchema { get; set; }
    }
}
