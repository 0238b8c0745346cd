/*
 * Requests alert data for one computer; ViewAcknowledgedIgnored is a plain bool, so it is false
 * unless the caller sets it.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.Dashboard
{
    /// <summary>
    /// Parameters posted to api/Dashboard/GetComputerAlertDashboardData.
    /// </summary>
    public class GetComputerAlertDashboardDataParams
    {
        public int ComputerId { get; set; }
        public bool ViewAcknowledgedIgnored { get; set; }
    }
}
