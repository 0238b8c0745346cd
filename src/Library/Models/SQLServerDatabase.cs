namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Database, as returned by api/SqlServerDatabase/GetSqlServerDatabaseById and other routes.
    /// </summary>
    public class SQLServerDatabase
    {
    }
}
