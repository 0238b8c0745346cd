namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Active Alert Display Payload, as returned by api/AlertEngine/GetActiveAlertsByComputerId.
    /// </summary>
    public class ActiveAlertDisplayPayload
    {
    }
}
