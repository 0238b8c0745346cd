namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Audit File Path, posted to api/SOX/DeleteAuditFilePath and other routes.
    /// </summary>
    public class AuditFilePath
    {
    }
}
