namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase
{
    /// <summary>
    /// Parameters posted to api/SqlServerDatabase/GetSqlServerDatabasesByInstanceId.
    /// </summary>
    public class GetSqlServerDatabasesByInstanceIdParams
    {
        public int InstanceId { get; set; }
    }
}
