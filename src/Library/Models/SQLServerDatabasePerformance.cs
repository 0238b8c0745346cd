namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Database Performance.
    /// </summary>
    public class SQLServerDatabasePerformance
    {
    }
}
