namespace ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard
{
    /// <summary>
    /// Database Utilization, as returned by api/ComputerPerformanceSnapshot/GetDatabaseUtilizationData.
    /// </summary>
    public class DatabaseUtilization
    {
    }
}
