namespace ZALNOVIO.Library.Models.ServiceParameters.API.SOX
{
    /// <summary>
    /// Parameters posted to api/SOX/GetComputerAuditFileHistory.
    /// </summary>
    public class GetComputerAuditFileHistoryParams
    {
        public int ComputerId { get; set; }
    }
}
