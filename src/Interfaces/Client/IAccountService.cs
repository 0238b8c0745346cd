/*
 * Declares the account calls: two that write a user and return a SaveResult carrying the saved
 * UserPerson, and two that return a LoginResponse.
 */
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models.Payloads.Account;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of AccountService, as the host sees them.
    /// </summary>
    public interface IAccountService
    {
        Task<SaveResult<UserPerson>> CreateUser(string email, string username, string password, string windowsUsername, string firstName, string middleName, string lastName, string phoneNumber, int? domainId);
        /// <summary>
        /// Takes the CreateUser fields plus changePassword and the personId and userId of the
        /// record being changed.
        /// </summary>
        Task<SaveResult<UserPerson>> UpdateUser(string email, string username, string password, string windowsUsername, string firstName, string middleName, string lastName, string phoneNumber, int? domainId, bool changePassword, int personId, int userId);
        Task<LoginResponse> Login(string username, string password);
        Task<LoginResponse> RefreshLogin();
    }
}
