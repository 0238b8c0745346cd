/*
 * Asynchronous contract for roles and their links to users and computers. Role records are read,
 * inserted, updated and deleted whole. Each link is handled through a pair of assigned and
 * available lists plus bulk insert and delete calls that take a parent id and a List of ids.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of RolesService, as the host sees them.
    /// </summary>
    public interface IRolesService
    {
        Task<ObservableCollection<Roles>> GetAvailableUserRoles(int userId);
        /// <summary>
        /// Returns a bare Task, so callers get no result object for user-role inserts, unlike
        /// InsertRoleComputers, which returns InsertResult.
        /// </summary>
        Task InsertUserRoles(int userId, List<int> roleIds);
        Task<ObservableCollection<Roles>> GetAssignedUserRoles(int userId);
        /// <summary>
        /// Also returns a bare Task, while DeleteRoleUsers and DeleteRoleComputers return
        /// DeleteResult.
        /// </summary>
        Task DeleteUserRoles(int userId, List<int> roleIds);
        Task<ObservableCollection<Roles>> GetAllRoles();
        Task<InsertResult<Roles>> InsertRole(Roles item);
        Task<UpdateResult<Roles>> UpdateRole(Roles item);
        Task<DeleteResult> DeleteRole(Roles item);
        Task<ObservableCollection<User>> GetAssignedUsersForRole(int roleId);
        Task<ObservableCollection<User>> GetAvailableUsersForRole(int roleId);
        /// <summary>
        /// Removes several users from one role in a single call, passed as a List of user ids.
        /// </summary>
        Task<DeleteResult> DeleteRoleUsers(int roleId, List<int> userIds);
        Task InsertRoleUsers(int roleId, List<int> userIds);
        Task<ObservableCollection<ComputerDropDown>> GetAssignedRoleComputers(int roleId);
        Task<ObservableCollection<ComputerDropDown>> GetAvailableRoleComputers(int roleId);
        Task<InsertResult> InsertRoleComputers(int roleId, List<int> computerIds);
        Task<DeleteResult> DeleteRoleComputers(int roleId, List<int> computerIds);
    }
}
