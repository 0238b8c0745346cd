namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Database Permission Audit, as returned by api/Reporting/GetDatabasePermissionAuditReport.
    /// </summary>
    public class DatabasePermissionAudit
    {
    }
}
