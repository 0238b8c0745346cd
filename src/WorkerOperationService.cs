/*
 * Reads and updates worker operations for the client: one by id, the list from the non-system
 * route, and an update of a single operation. Each method makes one awaited call to the inherited
 * PostAsync helper with a fixed route and error text. The service keeps no state between calls.
 */
using Prism.Events;
using Prism.Logging;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.WorkerOperation;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// This inherits from <see cref="ClientServiceBase"/> to reduce code re-use.
    /// It also implements the <see cref="IWorkerOperationService"/> interface.
    /// </summary>
    public class WorkerOperationService : ClientServiceBase, IWorkerOperationService
    {
        public WorkerOperationService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }   
        /// <summary>
        /// See <see cref="IWorkerOperationService.GetWorkerOperationById(int)" />
        /// </summary>
        public async Task<WorkerOperation> GetWorkerOperationById(int id)
        {
            // The id is wrapped in a parameter object for the POST payload; any int, including
            // zero, is sent without a check.
            GetWorkerOperationByIdParams parameters = new GetWorkerOperationByIdParams
            {
                Id = id
            };
            return await PostAsync<GetWorkerOperationByIdParams, WorkerOperation>("api/WorkerOperation/GetWorkerOperationById", parameters, "There was an error loading the worker operation Information.");
        }


        /// <summary>
        /// See <see cref="IWorkerOperationService.GetNonSystemWorkerOperation()" />
        /// </summary>
        public async Task<ObservableCollection<WorkerOperation>> GetNonSystemWorkerOperation()
        {
            // Uses the PostAsync overload with no payload, so only the route and the error text
            // are given.
            return await PostAsync<ObservableCollection<WorkerOperation>>("api/WorkerOperation/GetNonSystemWorkerOperation", "There was an error loading the worker operations.");
        }

        /// <summary>
        /// See <see cref="IWorkerOperationService.Update(WorkerOperation)" />
        /// </summary>
        public async Task<UpdateResult<WorkerOperation>> Update(WorkerOperation item)
        {
            // The whole WorkerOperation is sent, and the reply is an UpdateResult generic over
            // that type.
            return await PostAsync<WorkerOperation, UpdateResult<WorkerOperation>>("api/WorkerOperation/Update", item, "There was an error updating the worker operation.");
        }
    }

}
