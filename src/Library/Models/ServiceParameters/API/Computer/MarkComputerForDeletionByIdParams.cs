namespace ZALNOVIO.Library.Models.ServiceParameters.API.Computer
{
    /// <summary>
    /// Parameters posted to api/Computer/MarkComputerForDeletionById.
    /// </summary>
    public class MarkComputerForDeletionByIdParams
    {
        public int Id { get; set; }
    }
}
