namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase
{
    /// <summary>
    /// Get SQLServer Blocked Process Chain For Display Params.
    /// </summary>
    public class GetSQLServerBlockedProcessChainForDisplayParams
    {
    }
}
