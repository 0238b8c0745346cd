namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// v SQLServer Database File Performance Chart, as returned by api/Charting/SqlServerDatabaseFilePerformance.
    /// </summary>
    public class v_SQLServerDatabaseFilePerformanceChart
    {
    }
}
