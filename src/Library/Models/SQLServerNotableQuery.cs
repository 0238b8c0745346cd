namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Notable Query, as returned by api/SqlServerNotableQueries/GetNotableQueryById and other routes.
    /// </summary>
    public class SQLServerNotableQuery
    {
    }
}
