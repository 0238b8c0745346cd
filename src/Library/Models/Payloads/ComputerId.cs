namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Computer Id, posted to api/Configuration/ScanComputerNow.
    /// </summary>
    public class ComputerId
    {
        public ComputerId(int id)
        {
            Id = id;
        }

        public int Id { get; set; }
    }
}
