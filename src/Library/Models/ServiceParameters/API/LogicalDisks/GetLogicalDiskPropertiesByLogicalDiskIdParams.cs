namespace ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks
{
    /// <summary>
    /// Parameters posted to api/LogicalDisks/GetLogicalDiskPropertiesByLogicalDiskId.
    /// </summary>
    public class GetLogicalDiskPropertiesByLogicalDiskIdParams
    {
        public int LogicalDiskId { get; set; }
    }
}
