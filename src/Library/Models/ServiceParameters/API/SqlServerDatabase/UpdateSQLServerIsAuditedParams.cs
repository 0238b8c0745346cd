namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase
{
    /// <summary>
    /// Parameters posted to api/SqlServerDatabase/UpdateSQLServerIsAudited.
    /// </summary>
    public class UpdateSQLServerIsAuditedParams
    {
        public bool IsAudited { get; set; }
    }
}
