namespace ZALNOVIO.Library.Models.Dashboard
{
    /// <summary>
    /// Computer Virtual Dashboard Data, as returned by api/Dashboard/GetComputerVirtualDashboardData.
    /// </summary>
    public class ComputerVirtualDashboardData
    {
    }
}
