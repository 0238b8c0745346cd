/*
 * Wraps the server's Computer API routes, covering computer lists, single computers, insert and
 * update, maintenance windows and display projections. Every method hands a route, an optional
 * request body and an error message to the GetAsync or PostAsync helpers from ClientServiceBase.
 * Writes and filtered queries pass Priority.High. Most plain list loads pass no priority. Reads by
 * id either embed the id in a GET route or wrap it in a small parameter object for a POST.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Claims;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.Computer;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMaintenanceWindow;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Library.Models.ServiceParameters.API.Dashboard;

namespace ZALNOVIO.Client.Services
{
    public class ComputerService : ClientServiceBase, IComputerService
    {
        #region Constructor

        public ComputerService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        #endregion

        #region Computer Maintenance Window

        /// <summary>
        /// Passes the caller's parameter object through unchanged and returns the server's windows
        /// as an observable collection for binding.
        /// </summary>
        public async Task<ObservableCollection<ComputerMaintenanceWindowDisplay>> GetComputerMaintenanceWindowByComputerId(GetComputerMaintenanceWindowByComputerIdParams parameters)
        {
            return await PostAsync<GetComputerMaintenanceWindowByComputerIdParams, ObservableCollection<ComputerMaintenanceWindowDisplay>>("api/Computer/GetComputerMaintenanceWindowByComputerId", parameters, "There was an error loading the computer maintenance windows.", Priority.High);
        }

        #endregion

        #region Computer

        /// <summary>
        /// Posts with no body and no priority.
        /// </summary>
        public async Task<ObservableCollection<ComputerDropDown>> GetComputersListForDropDown()
        {
            // Requires its own object to limit the records that come across the wire. 
            // There can be many computers.
            return await PostAsync<ObservableCollection<ComputerDropDown>>("api/Computer/GetComputersListForDropDown", "There was an error loading the computer list.");
        }

        /// <summary>
        /// One of the few GET calls here; the route has no id segment, so the server returns the
        /// full list.
        /// </summary>
        public async Task<ObservableCollection<Computer>> GetComputers()
        {
            return await GetAsync<ObservableCollection<Computer>>("api/Computer/Get", "There was an error loading the computer list.");
        }

        /// <summary>
        /// Builds the route and the error text from the same id: for Id 42 the route is
        /// "api/Computer/Get/42" and the message is "There was an error loading computer 42.".
        /// </summary>
        public async Task<Computer> GetComputerById(int Id)
        {
            var error = string.Format("There was an error loading computer {0}.", Id);
            var url = string.Format("api/Computer/Get/{0}", Id);

            return await GetAsync<Computer>(url, error);
        }

        /// <summary>
        /// The filter values travel in the parameters object, which is forwarded as is.
        /// </summary>
        public async Task<ObservableCollection<Computer>> GetDomainComputers(GetDomainComputersParams parameters)
        {
            return await PostAsync<GetDomainComputersParams, ObservableCollection<Computer>>("api/Computer/GetDomainComputers", parameters, "There was an error loading the domain computers.", Priority.High);
        }

        /// <summary>
        /// Packs the computer, the chosen license modules and the SQL Server entries into one
        /// request, so the server receives all three in a single call.
        /// </summary>
        public async Task<InsertResult<Computer>> InsertComputer(Computer item, List<LicenseModuleWithAvailability> selectedLicenseModules, List<ObjectTestSQLServer> sqlServers)
        {
            var param = new InsertComputerParams();
            param.Computer = item;
            param.LicenseModules = selectedLicenseModules;
            param.SQLServers = sqlServers;

            return await PostAsync<InsertComputerParams, InsertResult<Computer>>("api/Computer/InsertComputer", param, "There was an error inserting the new computer.", Priority.High);
        }

        /// <summary>
        /// Builds its request the same way InsertComputer does, but uses UpdateComputerParams and
        /// the update route, and returns an UpdateResult.
        /// </summary>
        public async Task<UpdateResult<Computer>> UpdateComputer(Computer item, List<LicenseModuleWithAvailability> selectedLicenseModules, List<ObjectTestSQLServer> sqlServers)
        {
            var param = new UpdateComputerParams();
            param.Computer = item;
            param.LicenseModules = selectedLicenseModules;
            param.SQLServers = sqlServers;

            return await PostAsync<UpdateComputerParams, UpdateResult<Computer>>("api/Computer/UpdateComputer", param, "There was an error updating the computer.", Priority.High);
        }

        /// <summary>
        /// Posts the list itself as the body with no wrapper, and gets one UpdateResult covering
        /// the whole list.
        /// </summary>
        public async Task<UpdateResult<List<Computer>>> UpdateList(List<Computer> list)
        {
            return await PostAsync<List<Computer>, UpdateResult<List<Computer>>>("api/Computer/UpdateComputerList", list, "There was an error updating the computers.", Priority.High);
        }

        #endregion

        #region Computer Maintenance Window

        /// <summary>
        /// The maintenance window object is itself the request body; no parameter wrapper is built.
        /// </summary>
        public async Task<InsertResult<ComputerMaintenanceWindow>> InsertComputerMaintenanceWindow(ComputerMaintenanceWindow item)
        {
            return await PostAsync<ComputerMaintenanceWindow, InsertResult<ComputerMaintenanceWindow>>("api/Computer/InsertComputerMaintenanceWindow", item, "There was an error creating the computer maintenance window.", Priority.High);
        }

        public async Task<UpdateResult<ComputerMaintenanceWindow>> UpdateComputerMaintenanceWindow(ComputerMaintenanceWindow item)
        {
            return await PostAsync<ComputerMaintenanceWindow, UpdateResult<ComputerMaintenanceWindow>>("api/Computer/UpdateComputerMaintenanceWindow", item, "There was an error updating the computer maintenance window.", Priority.High);
        }

        /// <summary>
        /// Wraps the bare id in a parameter object because the server takes the id in a POST body
        /// rather than in the route.
        /// </summary>
        public async Task<DeleteResult> DeleteComputerMaintenanceWindow(int Id)
        {
            var param = new DeleteComputerMaintenanceWindowByIdParams();
            param.Id = Id;

            return await PostAsync<DeleteComputerMaintenanceWindowByIdParams, DeleteResult>("api/Computer/DeleteComputerMaintenanceWindowById", param, "There was an error deleting the computer maintenance window.", Priority.High);
        }

        #endregion

        #region Computer Display

        /// <summary>
        /// Unlike GetActiveComputersForDisplay, this uses the unfiltered route.
        /// </summary>
        public async Task<ObservableCollection<ComputerDisplay>> GetComputersForDisplay()
        {
            return await PostAsync<ObservableCollection<ComputerDisplay>>("api/Computer/GetComputersForDisplay", "There was an error loading the computer information.");
        }

        /// <summary>
        /// The route marks the computer rather than deleting it, yet the result comes back as a
        /// DeleteResult, the same type the real deletes use.
        /// </summary>
        public async Task<DeleteResult> MarkComputerForDeletionById(int Id)
        {
            var param = new MarkComputerForDeletionByIdParams();
            param.Id = Id;

            return await PostAsync<MarkComputerForDeletionByIdParams, DeleteResult>("api/Computer/MarkComputerForDeletionById", param, "There was an error marking the computer for deletion.", Priority.High);
        }

        public async Task<ObservableCollection<ComputerDisplay>> GetActiveComputersForDisplay()
        {
            return await PostAsync<ObservableCollection<ComputerDisplay>>("api/Computer/GetActiveComputersForDisplay", "There was an error loading the active computer information.");
        }

        /// <summary>
        /// Sends the caller's parameters unchanged at high priority and returns instance rows for a
        /// drop-down.
        /// </summary>
        public async Task<ObservableCollection<SQLServerComputerInstanceDropDownDisplay>> GetSQLServerComputerInstanceDropDownDisplay(GetSQLServerComputerInstanceDropDownDisplayParams parameters)
        {
            return await PostAsync<GetSQLServerComputerInstanceDropDownDisplayParams, ObservableCollection<SQLServerComputerInstanceDropDownDisplay>>("api/Computer/GetSQLServerComputerInstanceDropDownDisplay", parameters, "There was an error loading the active computer SQL Instance information.", Priority.High);
        }

        #endregion
    }
}
