namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance
{
    /// <summary>
    /// Update Sql Server Instance Active Flag Params.
    /// </summary>
    public class UpdateSqlServerInstanceActiveFlagParams
    {
        public bool IsActive { get; set; }
    }
}
