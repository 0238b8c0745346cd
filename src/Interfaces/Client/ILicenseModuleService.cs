/*
 * Asynchronous contract for license modules: the full module list, the modules with availability,
 * and the per-computer assignments that are read and saved by computer id.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of LicenseModuleService, as the host sees them.
    /// </summary>
    public interface ILicenseModuleService
    {
        Task<ObservableCollection<LicenseModule>> GetAllLicenseModule();
        Task<ObservableCollection<ComputerLicenseModule>> GetComputerLicenseModule(int ComputerId);
        Task<ObservableCollection<LicenseModuleWithAvailability>> GetLicenseModulesWithAvailability();
        /// <summary>
        /// Saves a whole collection for one computer in a single call, and the SaveResult carries
        /// an ObservableCollection of ComputerLicenseModule back to the caller.
        /// </summary>
        Task<SaveResult<ObservableCollection<ComputerLicenseModule>>> SaveComputerLicenseModule(int ComputerId, ObservableCollection<ComputerLicenseModule> Data);
    }
}
