namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Computer, posted to api/Computer/UpdateComputerList.
    /// </summary>
    public class Computer
    {
    }
}
