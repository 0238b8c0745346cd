namespace ZALNOVIO.Library.Models.ServiceParameters.API.SOX
{
    /// <summary>
    /// Parameters posted to api/SOX/GetComputerAuditFilePaths.
    /// </summary>
    public class GetComputerAuditFilePathsParams
    {
        public int ComputerId { get; set; }
    }
}
