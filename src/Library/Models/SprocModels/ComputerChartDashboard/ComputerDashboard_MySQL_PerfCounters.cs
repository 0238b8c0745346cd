namespace ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard
{
    /// <summary>
    /// Computer Dashboard My SQL Perf Counters, as returned by api/ComputerPerformanceSnapshot/GetPerformanceCounters_MySQL.
    /// </summary>
    public class ComputerDashboard_MySQL_PerfCounters
    {
    }
}
