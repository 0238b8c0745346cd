namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// Database List Display, as returned by api/SqlServerDatabase/GetSqlServerDatabasesWithComputerId.
    /// </summary>
    public class DatabaseListDisplay
    {
    }
}
