namespace ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMaintenanceWindow
{
    /// <summary>
    /// Parameters posted to api/Computer/DeleteComputerMaintenanceWindowById.
    /// </summary>
    public class DeleteComputerMaintenanceWindowByIdParams
    {
        public int Id { get; set; }
    }
}
