/*
 * Identifies a report by ReportMetadataId and carries its arguments as a list of ReportParameter
 * objects, which is null until the caller assigns it.
 */
using System.Collections.Generic;
using ZALNOVIO.Library.Models.Reporting;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Reporting
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetGenericReportDataSet.
    /// </summary>
    public class GetGenericReportDataSetParams
    {
        public List<ReportParameter> Parameters { get; set; }
        public int ReportMetadataId { get; set; }
    }
}
