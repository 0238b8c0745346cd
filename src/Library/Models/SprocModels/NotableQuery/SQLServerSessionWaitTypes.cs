namespace ZALNOVIO.Library.Models.SprocModels.NotableQuery
{
    /// <summary>
    /// SQLServer Session Wait Types, as returned by api/SqlServerNotableQueries/GetSQLServerNotableQuerySessionWaitsByQueryId and other routes.
    /// </summary>
    public class SQLServerSessionWaitTypes
    {
    }
}
