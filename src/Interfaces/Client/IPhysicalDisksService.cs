/*
 * Asynchronous contract for physical disks in which every call takes the same generic IdParam, so
 * the id a caller passes must match the lookup the method name describes.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of PhysicalDisksService, as the host sees them.
    /// </summary>
    public interface IPhysicalDisksService
    {
        /// <summary>
        /// Returns a collection, while the other three calls each return a single object.
        /// </summary>
        Task<ObservableCollection<PhysicalDisks>> GetByComputerId(IdParam parameters);
        Task<PhysicalDisks> GetByLogicalDiskId(IdParam parameters);
        Task<PhysicalDisks> GetById(IdParam parameters);
        Task<PhysicalDiskProperties> GetPhysicalDiskPropertiesById(IdParam parameters);
    }
}
