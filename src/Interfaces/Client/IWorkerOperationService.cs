using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of WorkerOperationService, as the host sees them.
    /// </summary>
    public interface IWorkerOperationService
    {
        Task<WorkerOperation> GetWorkerOperationById(int id);
        Task<ObservableCollection<WorkerOperation>> GetNonSystemWorkerOperation();
        Task<UpdateResult<WorkerOperation>> Update(WorkerOperation item);
    }
}
