namespace ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard
{
    /// <summary>
    /// Computer Dashboard SQLWait Time Sessions Result, as returned by api/ComputerPerformanceSnapshot/GetSQLWaitTimeSessions.
    /// </summary>
    public class ComputerDashboard_SQLWaitTimeSessions_Result
    {
    }
}
