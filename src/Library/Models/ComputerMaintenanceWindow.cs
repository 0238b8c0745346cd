namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Computer Maintenance Window, posted to api/Computer/InsertComputerMaintenanceWindow and other routes.
    /// </summary>
    public class ComputerMaintenanceWindow
    {
    }
}
