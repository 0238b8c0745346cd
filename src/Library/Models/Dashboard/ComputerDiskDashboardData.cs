namespace ZALNOVIO.Library.Models.Dashboard
{
    /// <summary>
    /// Computer Disk Dashboard Data, as returned by api/Dashboard/GetComputerDiskDashboardData.
    /// </summary>
    public class ComputerDiskDashboardData
    {
    }
}
