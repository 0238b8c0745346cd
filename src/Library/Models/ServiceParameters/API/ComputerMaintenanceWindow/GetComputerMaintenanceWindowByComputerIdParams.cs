namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMaintenanceWindow
{
    /// <summary>
    /// Parameters posted to api/Computer/GetComputerMaintenanceWindowByComputerId.
    /// </summary>
    public class GetComputerMaintenanceWindowByComputerIdParams
    {
        public int ComputerId { get; set; }
    }
}
