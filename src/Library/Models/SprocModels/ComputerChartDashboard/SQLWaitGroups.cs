namespace ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard
{
    /// <summary>
    /// SQLWait Groups, as returned by api/ComputerPerformanceSnapshot/GetSQLWaitGroupsData.
    /// </summary>
    public class SQLWaitGroups
    {
    }
}
