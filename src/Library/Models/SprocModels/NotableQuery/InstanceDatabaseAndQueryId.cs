namespace ZALNOVIO.Library.Models.SprocModels.NotableQuery
{
    /// <summary>
    /// Instance Database And Query Id, posted to api/SqlServerNotableQueries/GetLastestNotableQueryCollectionDate.
    /// </summary>
    public class InstanceDatabaseAndQueryId
    {
        public int SQLServerDatabaseId { get; set; }
        public int SQLServerInstanceId { get; set; }
        public int SQLServerNotableQueryId { get; set; }
    }
}
