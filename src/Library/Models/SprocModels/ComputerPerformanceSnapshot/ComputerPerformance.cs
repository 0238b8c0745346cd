namespace ZALNOVIO.Library.Models.SprocModels.ComputerPerformanceSnapshot
{
    /// <summary>
    /// Computer Performance, as returned by api/Charting/ComputerPerformance and other routes.
    /// </summary>
    public class ComputerPerformance
    {
    }
}
