namespace ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard
{
    /// <summary>
    /// SQLServer Wait Types, as returned by api/ComputerPerformanceSnapshot/GetSQLServerWaitTypesData.
    /// </summary>
    public class SQLServerWaitTypes
    {
    }
}
