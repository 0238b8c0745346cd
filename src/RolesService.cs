/*
 * Client wrapper for role administration: the role list and role insert, update and delete, plus
 * three links, each with assigned and available lookups and insert and delete calls. The links are
 * roles of a user, users of a role, and computers of a role. Each method either packs its ids into
 * a parameter object or sends the Roles item itself, then awaits one base class helper call with a
 * fixed route and error text. No state is kept here, so assigned and available lists fetched
 * earlier are not refreshed by an insert or delete made through this class.
 */
using Prism.Events;
using Prism.Logging;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.Roles;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// This inherits from <see cref="ClientServiceBase"/> to reduce code re-use.
    /// It also implements the <see cref="IRolesService"/> interface.
    /// </summary>
    public class RolesService : ClientServiceBase, IRolesService
    {
        /// <summary>
        /// Only forwards the three dependencies to the base class; every method below relies on its
        /// GetAsync and PostAsync helpers.
        /// </summary>
        public RolesService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        /// <summary>
        /// See <see cref="IRolesService.GetAvailableUserRoles(int)"/>.
        /// </summary>
        public async Task<ObservableCollection<Roles>> GetAvailableUserRoles(int userId)
        {
            // Wraps the user id. Available roles and assigned roles (GetAssignedUserRoles) are
            // separate calls, so showing both needs two requests.
            GetAvailableUserRolesParams parameters = new GetAvailableUserRolesParams
            {
                UserId = userId
            };

            return await PostAsync<GetAvailableUserRolesParams, ObservableCollection<Roles>>("api/Roles/GetAvailableUserRoles", parameters,
                "There was an error loading the available roles.");
        }

        /// <summary>
        /// See <see cref="IRolesService.InsertUserRoles(int, List<int>)"/>.
        /// </summary>
        public async Task InsertUserRoles(int userId, List<int> roleIds)
        {
            // The ids go into the payload as one list, so several roles are assigned in a single
            // request; an empty list is still sent.
            InsertUserRolesParams parameters = new InsertUserRolesParams
            {
                UserId = userId,
                RoleIds = roleIds
            };

            // Uses the PostAsync overload with only a payload type, so this method returns a bare
            // Task. The caller learns of completion but gets no result object, unlike
            // DeleteRoleUsers, which returns a DeleteResult.
            await PostAsync<InsertUserRolesParams>("api/Roles/InsertUserRoles", parameters,
                "There was an error saving the user roles.");
        }

        /// <summary>
        /// See <see cref="IRolesService.GetAssignedUserRoles(int)"/>.
        /// </summary>
        public async Task<ObservableCollection<Roles>> GetAssignedUserRoles(int userId)
        {
            // Same id wrapping as GetAvailableUserRoles, against the assigned roles route.
            GetAssignedUserRolesParams parameters = new GetAssignedUserRolesParams
            {
                UserId = userId
            };

            return await PostAsync<GetAssignedUserRolesParams, ObservableCollection<Roles>>("api/Roles/GetAssignedUserRoles", parameters,
                "There was an error loading the assigned roles.");
        }

        /// <summary>
        /// See <see cref="IRolesService.DeleteUserRoles(int, List<int>)"/>.
        /// </summary>
        public async Task DeleteUserRoles(int userId, List<int> roleIds)
        {
            // Mirrors InsertUserRoles with the same payload shape, and also returns a bare Task.
            DeleteUserRolesParams parameters = new DeleteUserRolesParams
            {
                UserId = userId,
                RoleIds = roleIds
            };

            await PostAsync<DeleteUserRolesParams>("api/Roles/DeleteUserRoles", parameters,
                "There was an error removing the user roles.");
        }

        /// <summary>
        /// See <see cref="IRolesService.GetAllRoles()" />
        /// </summary>
        public async Task<ObservableCollection<Roles>> GetAllRoles()
        {
            // The only call in this service made with GetAsync, since no input is needed.
            return await GetAsync<ObservableCollection<Roles>>("api/Roles/GetAllRoles", "There was an error retrieving the role list.");
        }

        /// <summary>
        /// See <see cref="IRolesService.InsertRole(Roles)" />
        /// </summary>
        public async Task<InsertResult<Roles>> InsertRole(Roles item)
        {
            // Insert and update send the Roles item itself as the payload and return a result
            // generic over Roles.
            return await PostAsync<Roles, InsertResult<Roles>>("api/Roles/InsertRole", item, "There was an error creating the new role.");
        }

        /// <summary>
        /// See <see cref="IRolesService.UpdateRole(Roles)" />
        /// </summary>
        public async Task<UpdateResult<Roles>> UpdateRole(Roles item)
        {
            return await PostAsync<Roles, UpdateResult<Roles>>("api/Roles/UpdateRole", item, "There was an error updating the role information.");
        }

        /// <summary>
        /// See <see cref="IRolesService.DeleteRole(Roles)" />
        /// </summary>
        public async Task<DeleteResult> DeleteRole(Roles item)
        {
            // The error text spans two lines joined by Environment.NewLine. The second line adds
            // the hint that users still linked to the role may block the delete.
            string errorMessage = "There was an error deleting the role." + System.Environment.NewLine +
                        "This could be because there are still users associated to the role.";
            return await PostAsync<Roles, DeleteResult>("api/Roles/DeleteRole", item, errorMessage);
        }

        /// <summary>
        /// See <see cref="IRolesService.GetAssignedUsersForRole(int)" />
        /// </summary>
        public async Task<ObservableCollection<User>> GetAssignedUsersForRole(int roleId)
        {
            // Assigned and available users for a role are two endpoints with the same payload
            // shape, each wrapping only the role id.
            GetAssignedUsersForRoleParams parameters = new GetAssignedUsersForRoleParams
            {
                RoleId = roleId
            };

            return await PostAsync<GetAssignedUsersForRoleParams, ObservableCollection<User>>("api/Roles/GetAssignedUsersForRole", parameters,
                "There was an error loading the assigned users for the specified role.");
        }

        /// <summary>
        /// See <see cref="IRolesService.GetAvailableUsersForRole(int)" />
        /// </summary>
        public async Task<ObservableCollection<User>> GetAvailableUsersForRole(int roleId)
        {
            // Counterpart of GetAssignedUsersForRole, posted to the available users route.
            GetAvailableUsersForRoleParams parameters = new GetAvailableUsersForRoleParams
            {
                RoleId = roleId
            };

            return await PostAsync<GetAvailableUsersForRoleParams, ObservableCollection<User>>("api/Roles/GetAvailableUsersForRole", parameters,
                "There was an error loading the available users for the specified role.");
        }

        /// <summary>
        /// See <see cref="IRolesService.DeleteRoleUsers(int, List<int>)" />
        /// </summary>
        public async Task<DeleteResult> DeleteRoleUsers(int roleId, List<int> userIds)
        {
            // Unlike the user role calls, removing users from a role returns a DeleteResult, while
            // adding them (InsertRoleUsers) returns a bare Task.
            DeleteRoleUsersParams parameters = new DeleteRoleUsersParams
            {
                RoleId = roleId,
                UserIds = userIds
            };

            return await PostAsync<DeleteRoleUsersParams, DeleteResult>("api/Roles/DeleteRoleUsers", parameters,
                "There was an error removing the users from the specified role.");
        }

        /// <summary>
        /// See <see cref="IRolesService.InsertRoleUsers(int, List<int>)" />
        /// </summary>
        public async Task InsertRoleUsers(int roleId, List<int> userIds)
        {
            InsertRoleUsersParams parameters = new InsertRoleUsersParams
            {
                RoleId = roleId,
                UserIds = userIds
            };

            // No result object comes back, so the caller cannot read a status from this call.
            await PostAsync<InsertRoleUsersParams>("api/Roles/InsertRoleUsers", parameters,
                "There was an error saving the role users.");
        }

        /// <summary>
        /// Returns ComputerDropDown items rather than full computer records.
        /// </summary>
        public async Task<ObservableCollection<ComputerDropDown>> GetAssignedRoleComputers(int roleId)
        {
            GetAssignedRoleComputersParams parameters = new GetAssignedRoleComputersParams
            {
                RoleId = roleId
            };

            // Assigned and available computers use the same payload, so the two lists differ only
            // by route.
            return await PostAsync<GetAssignedRoleComputersParams, ObservableCollection<ComputerDropDown>>("api/Roles/GetAssignedRoleComputers", parameters,
                "There was an error loading the assigned computers for the specified role.");
        }

        public async Task<ObservableCollection<ComputerDropDown>> GetAvailableRoleComputers(int roleId)
        {
            GetAvailableRoleComputersParams parameters = new GetAvailableRoleComputersParams
            {
                RoleId = roleId
            };

            return await PostAsync<GetAvailableRoleComputersParams, ObservableCollection<ComputerDropDown>>("api/Roles/GetAvailableRoleComputers", parameters,
                "There was an error loading the available computers for the specified role.");
        }

        /// <summary>
        /// Adding computers to a role returns a non-generic InsertResult, unlike adding users,
        /// which returns nothing.
        /// </summary>
        public async Task<InsertResult> InsertRoleComputers(int roleId, List<int> computerIds)
        {
            InsertRoleComputersParams parameters = new InsertRoleComputersParams
            {
                RoleId = roleId,
                ComputerIds = computerIds
            };

            return await PostAsync<InsertRoleComputersParams, InsertResult>("api/Roles/InsertRoleComputers", parameters,
                "There was an error saving the role computers.");
        }

        /// <summary>
        /// Completes the computer pair with the same RoleId and ComputerIds payload as
        /// InsertRoleComputers, answered with a DeleteResult.
        /// </summary>
        public async Task<DeleteResult> DeleteRoleComputers(int roleId, List<int> computerIds)
        {
            DeleteRoleComputersParams parameters = new DeleteRoleComputersParams
            {
                RoleId = roleId,
                ComputerIds = computerIds
            };

            return await PostAsync<DeleteRoleComputersParams, DeleteResult>("api/Roles/DeleteRoleComputers", parameters,
                "There was an error removing the computers from the specified role.");
        }
    }
}
