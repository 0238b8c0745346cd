namespace ZALNOVIO.Library.Models.Dashboard
{
    /// <summary>
    /// Computer SQLDashboard Data, as returned by api/Dashboard/GetComputerSQLDashboardData.
    /// </summary>
    public class ComputerSQLDashboardData
    {
    }
}
