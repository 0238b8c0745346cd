namespace ZALNOVIO.Library.Models.Dashboard
{
    /// <summary>
    /// Computer Consolidation Dashboard Data, as returned by api/Dashboard/GetComputerConsolidationDashboardData.
    /// </summary>
    public class ComputerConsolidationDashboardData
    {
    }
}
