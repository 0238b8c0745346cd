namespace ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard
{
    /// <summary>
    /// SQLUtilization, as returned by api/ComputerPerformanceSnapshot/GetSQLUtilizationData.
    /// </summary>
    public class SQLUtilization
    {
    }
}
