namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// Computer Maintenance Window Display, as returned by api/Computer/GetComputerMaintenanceWindowByComputerId.
    /// </summary>
    public class ComputerMaintenanceWindowDisplay
    {
    }
}
