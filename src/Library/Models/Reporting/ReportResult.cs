namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Report Result, as returned by api/Reporting/GetBlockedProcessesPerDayReport and other routes.
    /// </summary>
    public class ReportResult<T>
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public T ReportData { get; set; }
    }
}
