namespace ZALNOVIO.Library.Models.SprocModels.ComputerChartDashboard
{
    /// <summary>
    /// Computer Dashboard SQLWait Time Session Queries Result, as returned by api/Dashboard/GetSQLWaitTimeSessionQueries.
    /// </summary>
    public class ComputerDashboard_SQLWaitTimeSessionQueries_Result
    {
    }
}
