namespace ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard
{
    /// <summary>
    /// Computer Dashboard SQLServer Database Query Result, as returned by api/Dashboard/GetSQLServerDatabaseQueryDetails.
    /// </summary>
    public class ComputerDashboard_SQLServerDatabaseQuery_Result
    {
    }
}
