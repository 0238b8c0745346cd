namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// Computer Display, as returned by api/Computer/GetActiveComputersForDisplay and other routes.
    /// </summary>
    public class ComputerDisplay
    {
    }
}
