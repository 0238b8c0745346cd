namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance
{
    /// <summary>
    /// Get Latest Sql Server Instance Metrics Params.
    /// </summary>
    public class GetLatestSqlServerInstanceMetricsParams
    {
        public int SqlServerInstanceId { get; set; }
    }
}
