namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Get Application Version Result, as returned by api/Configuration/GetApplicationVersion.
    /// </summary>
    public class GetApplicationVersionResult
    {
        public string Version { get; set; }
    }
}
