namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Worker Operation, posted to api/WorkerOperation/Update.
    /// </summary>
    public class WorkerOperation
    {
    }
}
