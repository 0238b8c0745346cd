namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Empty Payload, posted to api/Configuration/RefreshConfiguredScannerComputers and other routes.
    /// </summary>
    public class EmptyPayload
    {
    }
}
