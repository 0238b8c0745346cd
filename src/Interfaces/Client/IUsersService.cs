/*
 * Asynchronous contract for users and per-user UI settings. Users are listed for a grid and
 * inserted, updated or deleted whole, and the logged-in user's admin flag is read. Custom UI
 * settings are read by a screen fixed name and written through separate insert, update and delete
 * calls or a combined insert-or-update.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of UsersService, as the host sees them.
    /// </summary>
    public interface IUsersService
    {
        Task<ObservableCollection<UserPerson>> GetUsersGridList();
        Task<DeleteResult> DeleteUserPerson(UserPerson item);
        Task<InsertResult<UserPerson>> InsertUserPerson(UserPerson item);
        Task<UpdateResult<UserPerson>> UpdateUserPerson(UserPerson item);
        Task<GetLoggedInUserIsAdminResult> GetLoggedInUserIsAdmin();
        Task<ObservableCollection<CustomUISettings>> GetUserCustomUISettingsForScreen(string screenFixedName);
        Task<InsertResult<CustomUISettings>> InsertCustomUISetting(CustomUISettings item);
        /// <summary>
        /// Data and name updates are separate calls on the same CustomUISettings item, and each
        /// returns UpdateResult.
        /// </summary>
        Task<UpdateResult<CustomUISettings>> UpdateCustomUISettingData(CustomUISettings item);
        Task<UpdateResult<CustomUISettings>> UpdateCustomUISettingName(CustomUISettings item);
        Task<DeleteResult> DeleteCustomUISetting(CustomUISettings item);
        /// <summary>
        /// Returns SaveResult rather than InsertResult or UpdateResult, as this call covers both
        /// insert and update.
        /// </summary>
        Task<SaveResult<CustomUISettings>> InsertOrUpdateCustomUISetting(CustomUISettings item);
    }
}
