namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Computer Properties, as returned by api/ComputerMetrics/GetComputerPropertiesByComputerId.
    /// </summary>
    public class ComputerProperties
    {
    }
}
