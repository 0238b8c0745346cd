namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance
{
    /// <summary>
    /// Get Sql Server Instance Metric History Params.
    /// </summary>
    public class GetSqlServerInstanceMetricHistoryParams
    {
    }
}
