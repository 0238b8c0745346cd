/*
 * Wraps the vCenter endpoints under api/VMWare. It covers lookups of all, active or visible
 * vCenters, lookup by id, insert, update and two kinds of removal. Each method awaits PostAsync
 * with a route, an optional request object and an error text, and returns the reply unchanged. No
 * state is kept between calls.
 */
using Prism.Events;
using Prism.Logging;
using System.Collections.ObjectModel;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;

namespace ZALNOVIO.Client.Services
{
    public class VMWareService : ClientServiceBase, IVMWareService
    {
        public VMWareService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper) { }

        /// <summary>
        /// This method and DeleteVCenterById post the same IdParam to different routes and share
        /// one error text. That text alone therefore does not tell which of the two was called.
        /// </summary>
        public async Task<DeleteResult> SetVMWareVCenterDeletedById(int id)
        {
            return await PostAsync<IdParam, DeleteResult>("api/VMWare/SetVMWareVCenterDeletedById", new IdParam { Id = id }, "There was an error deleting the vCenter instance.");
        }

        public async Task<DeleteResult> DeleteVCenterById(int id)
        {
            return await PostAsync<IdParam, DeleteResult>("api/VMWare/DeleteVCenterById", new IdParam { Id = id }, "There was an error deleting the vCenter instance.");
        }

        public async Task<ObservableCollection<VMWareVCenter>> GetActiveVMWareVCenters()
        {
            // The three list calls send no request object, so any difference between the active,
            // visible and full lists comes only from the route each one posts to.
            return await PostAsync<ObservableCollection<VMWareVCenter>>("api/VMWare/GetActiveVMWareVCenters", "There was an error getting the vCenter instance(s).");
        }

        public async Task<ObservableCollection<VMWareVCenter>> GetVisibleVMWareVCenters()
        {
            return await PostAsync<ObservableCollection<VMWareVCenter>>("api/VMWare/GetVisibleVMWareVCenters", "There was an error getting the vCenter instance(s).");
        }

        public async Task<VMWareVCenter> GetVCenterById(int id)
        {
            return await PostAsync<IdParam, VMWareVCenter>("api/VMWare/GetVCenterById", new IdParam { Id = id }, "There was an error getting the vCenter instance.");
        }

        public async Task<ObservableCollection<VMWareVCenter>> GetVCenters()
        {
            return await PostAsync<ObservableCollection<VMWareVCenter>>("api/VMWare/GetVCenters", "There was an error getting the vCenter instance(s).");
        }

        /// <summary>
        /// Insert and update both post the whole VMWareVCenter as the payload. They come back typed
        /// to InsertResult and UpdateResult of that same type.
        /// </summary>
        public async Task<InsertResult<VMWareVCenter>> InsertVCenter(VMWareVCenter item)
        {
            return await PostAsync<VMWareVCenter, InsertResult<VMWareVCenter>>("api/VMWare/InsertVCenter", item, "There was an error inserting the vCenter instance.");
        }

        public async Task<UpdateResult<VMWareVCenter>> UpdateVCenter(VMWareVCenter item)
        {
            return await PostAsync<VMWareVCenter, UpdateResult<VMWareVCenter>>("api/VMWare/UpdateVCenter", item, "There was an error updating the vCenter instance.");
        }
    }
}
