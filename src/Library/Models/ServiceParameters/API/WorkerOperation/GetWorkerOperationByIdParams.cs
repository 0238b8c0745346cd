namespace ZALNOVIO.Library.Models.ServiceParameters.API.WorkerOperation
{
    /// <summary>
    /// Parameters posted to api/WorkerOperation/GetWorkerOperationById.
    /// </summary>
    public class GetWorkerOperationByIdParams
    {
        public int Id { get; set; }
    }
}
