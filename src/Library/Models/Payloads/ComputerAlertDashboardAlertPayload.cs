namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Computer Alert Dashboard Alert Payload, as returned by api/Dashboard/GetComputerAlertDashboardData.
    /// </summary>
    public class ComputerAlertDashboardAlertPayload
    {
    }
}
