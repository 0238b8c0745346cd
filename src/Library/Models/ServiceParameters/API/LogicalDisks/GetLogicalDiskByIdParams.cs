namespace ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks
{
    /// <summary>
    /// Parameters posted to api/LogicalDisks/GetLogicalDiskById.
    /// </summary>
    public class GetLogicalDiskByIdParams
    {
        public int LogicalDiskId { get; set; }
    }
}
