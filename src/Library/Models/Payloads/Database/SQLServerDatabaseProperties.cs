namespace ZALNOVIO.Library.Models.Payloads.Database
{
    /// <summary>
    /// SQLServer Database Properties, as returned by api/SqlServerDatabase/GetSQLServerDatabasePropertiesById.
    /// </summary>
    public class SQLServerDatabaseProperties
    {
    }
}
