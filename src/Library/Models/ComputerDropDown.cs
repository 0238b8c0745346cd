namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Computer Drop Down, as returned by api/Computer/GetComputersListForDropDown and other routes.
    /// </summary>
    public class ComputerDropDown
    {
    }
}
