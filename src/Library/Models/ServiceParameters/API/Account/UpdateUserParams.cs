/*
 * Repeats the user fields of the create parameters and adds a password flag and two integer ids;
 * no member checks its value.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.Account
{
    /// <summary>
    /// Parameters posted to api/Account/UpdateUser.
    /// </summary>
    public class UpdateUserParams
    {
        public int? DomainId { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Password { get; set; }
        public string PhoneNumber { get; set; }
        public string Username { get; set; }
        public string WindowsUsername { get; set; }
        /// <summary>
        /// Defaults to false when the caller does not set it.
        /// </summary>
        public bool ChangePassword { get; set; }
        /// <summary>
        /// PersonId and UserId default to zero if left unset.
        /// </summary>
        public int PersonId { get; set; }
        public int UserId { get; set; }
    }
}
