namespace ZALNOVIO.Library.Models.SprocModels.SOX
{
    /// <summary>
    /// SQLServer Instance Permission Audit Display, as returned by api/SOX/GetSQLServerInstancePermissionAuditByDatabaseId.
    /// </summary>
    public class SQLServerInstancePermissionAuditDisplay
    {
    }
}
