namespace ZALNOVIO.Library.Models.Payloads.SOX
{
    /// <summary>
    /// Audit File History, as returned by api/SOX/GetComputerAuditFileHistory.
    /// </summary>
    public class AuditFileHistory
    {
    }
}
