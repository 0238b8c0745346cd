namespace ZALNOVIO.Library.Models.SprocModels.NotableQuery
{
    /// <summary>
    /// Notable Query Performance Detail, as returned by api/SqlServerNotableQueries/GetSQLServerNotableQueryPerformanceDetails.
    /// </summary>
    public class NotableQueryPerformanceDetail
    {
    }
}
