namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueryIndex
{
    /// <summary>
    /// Get Sql Server Notable Query Indexes By Notable Query Id Params.
    /// </summary>
    public class GetSqlServerNotableQueryIndexesByNotableQueryIdParams
    {
        public int NotableQueryId { get; set; }
    }
}
