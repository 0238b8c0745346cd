namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Report Parameter.
    /// </summary>
    public class ReportParameter
    {
    }
}
