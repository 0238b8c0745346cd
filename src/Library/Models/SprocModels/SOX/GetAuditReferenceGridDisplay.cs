namespace ZALNOVIO.Library.Models.SprocModels.SOX
{
    /// <summary>
    /// Get Audit Reference Grid Display, as returned by api/SOX/GetAuditReferenceGridDisplay.
    /// </summary>
    public class GetAuditReferenceGridDisplay
    {
    }
}
