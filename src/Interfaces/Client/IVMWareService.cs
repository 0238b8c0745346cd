/*
 * Asynchronous contract for VMware vCenter records: active, visible or all vCenters, one vCenter
 * by id, insert and update of whole items, and two id-based removal calls.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of VMWareService, as the host sees them.
    /// </summary>
    public interface IVMWareService
    {
        /// <summary>
        /// Has the same signature as DeleteVCenterById, an int id in and a DeleteResult out, so the
        /// compiler cannot tell the two apart and callers must choose by name.
        /// </summary>
        Task<DeleteResult> SetVMWareVCenterDeletedById(int id);
        Task<DeleteResult> DeleteVCenterById(int id);
        Task<ObservableCollection<VMWareVCenter>> GetActiveVMWareVCenters();
        Task<ObservableCollection<VMWareVCenter>> GetVisibleVMWareVCenters();
        Task<VMWareVCenter> GetVCenterById(int id);
        Task<ObservableCollection<VMWareVCenter>> GetVCenters();
        Task<InsertResult<VMWareVCenter>> InsertVCenter(VMWareVCenter item);
        Task<UpdateResult<VMWareVCenter>> UpdateVCenter(VMWareVCenter item);
    }
}
