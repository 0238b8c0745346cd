/*
 * Declares the computer calls: reads return ObservableCollection lists or one Computer, and writes
 * return InsertResult, UpdateResult or DeleteResult.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Computer;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMaintenanceWindow;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ComputerService, as the host sees them.
    /// </summary>
    public interface IComputerService
    {
        Task<ObservableCollection<ComputerMaintenanceWindowDisplay>> GetComputerMaintenanceWindowByComputerId(GetComputerMaintenanceWindowByComputerIdParams parameters);
        Task<ObservableCollection<ComputerDropDown>> GetComputersListForDropDown();
        Task<ObservableCollection<Computer>> GetComputers();
        /// <summary>
        /// Program calls this with 999 and prints the exception message if it throws.
        /// </summary>
        Task<Computer> GetComputerById(int Id);
        Task<ObservableCollection<Computer>> GetDomainComputers(GetDomainComputersParams parameters);
        /// <summary>
        /// Insert and update take the computer plus the selected licence modules and SQL Server
        /// entries as separate lists.
        /// </summary>
        Task<InsertResult<Computer>> InsertComputer(Computer item, List<LicenseModuleWithAvailability> selectedLicenseModules, List<ObjectTestSQLServer> sqlServers);
        Task<UpdateResult<Computer>> UpdateComputer(Computer item, List<LicenseModuleWithAvailability> selectedLicenseModules, List<ObjectTestSQLServer> sqlServers);
        /// <summary>
        /// A batch update whose result Item is the whole list.
        /// </summary>
        Task<UpdateResult<List<Computer>>> UpdateList(List<Computer> list);
        Task<InsertResult<ComputerMaintenanceWindow>> InsertComputerMaintenanceWindow(ComputerMaintenanceWindow item);
        Task<UpdateResult<ComputerMaintenanceWindow>> UpdateComputerMaintenanceWindow(ComputerMaintenanceWindow item);
        /// <summary>
        /// Maintenance windows and computers are removed by id, not by item.
        /// </summary>
        Task<DeleteResult> DeleteComputerMaintenanceWindow(int Id);
        Task<ObservableCollection<ComputerDisplay>> GetComputersForDisplay();
        /// <summary>
        /// Returns a DeleteResult, the same type as the maintenance window delete above.
        /// </summary>
        Task<DeleteResult> MarkComputerForDeletionById(int Id);
        Task<ObservableCollection<ComputerDisplay>> GetActiveComputersForDisplay();
        /// <summary>
        /// Takes a parameter object, as GetDomainComputers and the maintenance window read do.
        /// </summary>
        Task<ObservableCollection<SQLServerComputerInstanceDropDownDisplay>> GetSQLServerComputerInstanceDropDownDisplay(GetSQLServerComputerInstanceDropDownDisplayParams parameters);
    }
}
