namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueryIndex
{
    /// <summary>
    /// Get Sql Server Notable Query Indexes By Database Id Params.
    /// </summary>
    public class GetSqlServerNotableQueryIndexesByDatabaseIdParams
    {
        public int DatabaseId { get; set; }
    }
}
