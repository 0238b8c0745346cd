namespace ZALNOVIO.Library.Models.SprocModels.NotableQuery
{
    /// <summary>
    /// SQLServer Notable Query Sessions List Item, as returned by api/SqlServerNotableQueries/GetSQLServerNotableQuerySessions.
    /// </summary>
    public class SQLServerNotableQuerySessionsListItem
    {
    }
}
