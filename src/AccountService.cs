/*
 * Client-side account calls that post user create and update, login and token-refresh requests to
 * the api/Account routes through the inherited PostAsync helper. Login and RefreshLogin both copy
 * the access token, refresh token and expiry from the reply into the inherited AuthToken,
 * RefreshToken and AuthTokenExpiration properties. When Login yields a refresh token, a
 * System.Timers.Timer is set to fire one minute before expiry. Its handler calls RefreshLogin and,
 * on success, restarts the timer from the newly returned expiry, so the cycle runs until a refresh
 * fails or returns no refresh token.
 */
using System;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using System.Timers;

using Prism.Events;
using Prism.Logging;

using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models.Payloads.Account;
using ZALNOVIO.Library.Models.ServiceParameters.API.Account;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;

namespace ZALNOVIO.Client.Services
{
	public class AccountService : ClientServiceBase, IAccountService
	{
		public AccountService(
            ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper) { }

        #region account functions
        /// <summary>
        /// Packs the arguments into one CreateUserParams body, since PostAsync takes a single
        /// payload; domainId may be null and is passed through unchanged.
        /// </summary>
        public async Task<SaveResult<UserPerson>> CreateUser(
            string email,
            string username,
            string password,
            string windowsUsername,
            string firstName,
            string middleName,
            string lastName,
            string phoneNumber,
            int? domainId)
        {
            var parameters = new CreateUserParams()
            {
                DomainId = domainId,
                Email = email,
                FirstName = firstName,
                LastName = lastName,
                MiddleName = middleName,
                Password = password,
                PhoneNumber = phoneNumber,
                Username = username,
                WindowsUsername = windowsUsername
            };

            return await PostAsync<CreateUserParams, SaveResult<UserPerson>>("api/Account/CreateUser", parameters, "There was an error creating the user.");
        }

        /// <summary>
        /// Sends the same fields as CreateUser plus changePassword, personId and userId; password
        /// is always put in the body, and changePassword travels beside it in the same request.
        /// </summary>
        public async Task<SaveResult<UserPerson>> UpdateUser(
            string email,
            string username,
            string password,
            string windowsUsername,
            string firstName,
            string middleName,
            string lastName,
            string phoneNumber,
            int? domainId,
            bool changePassword,
            int personId,
            int userId)
        {
            var parameters = new UpdateUserParams()
            {
                DomainId = domainId,
                Email = email,
                FirstName = firstName,
                LastName = lastName,
                MiddleName = middleName,
                Password = password,
                PhoneNumber = phoneNumber,
                Username = username,
                WindowsUsername = windowsUsername,
                ChangePassword = changePassword,
                PersonId = personId,
                UserId = userId
            };

            return await PostAsync<UpdateUserParams, SaveResult<UserPerson>>("api/Account/UpdateUser", parameters, "There was an error updating the user.");
        }

        public async Task<LoginResponse> Login(string username, string password)
        {
            // The username argument is sent in the Email field of LoginParams.
            var parameters = new LoginParams()
            {
                Email = username,
                Password = password
            };

            var response = await PostAsync<LoginParams, LoginResponse>("api/Account/Login", parameters, "There was an error logging in.");

            // The tokens must be stored before the timer starts, because StartRefreshTokenTimer
            // reads RefreshToken and AuthTokenExpiration to decide whether to run and for how
            // long.
            AuthToken = response.AccessToken;
            RefreshToken = response.RefreshToken;
            AuthTokenExpiration = response.ExpiresIn;

            if (!string.IsNullOrEmpty(RefreshToken))
            {
                StartRefreshTokenTimer();
            }

            return response;
        }

        /// <summary>
        /// Sends the stored RefreshToken and overwrites all three token properties with the reply;
        /// it does not restart the timer itself, which the Elapsed handler does once this task
        /// completes.
        /// </summary>
        public async Task<LoginResponse> RefreshLogin()
        {
            var parameters = new RefreshLoginParams() { RefreshToken = RefreshToken };

            var response = await PostAsync<RefreshLoginParams, LoginResponse>("api/Account/RefreshLogin", parameters, "There was an error refreshing the access token.");

            AuthToken = response.AccessToken;
            RefreshToken = response.RefreshToken;
            AuthTokenExpiration = response.ExpiresIn;

            return response;
        }

        #endregion account functions
        #region private helper methods

        private void RefreshTokenTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping first keeps the AutoReset timer from firing again while the refresh request
            // is still in flight.
            refreshTokenTimer.Stop();

            // A failed refresh has been reported by the base class; reading its exception
            // observes it, and the timer stays stopped until the next Login starts it again.
            RefreshLogin().ContinueWith(t =>
            {
                if (t.Exception == null)
                {
                    // Re-reads the expiry just stored by RefreshLogin, so each new interval
                    // follows the latest token.
                    this.StartRefreshTokenTimer();
                }
            });
        }

        private void StartRefreshTokenTimer()
        {
            // With no refresh token the timer is not touched; after a refresh that returns none,
            // it stays stopped because the Elapsed handler has already stopped it.
            if (string.IsNullOrEmpty(RefreshToken))
            {
                return;
            }

            if (this.refreshTokenTimer != null)
            {
                refreshTokenTimer.Stop();
                // Interval is in milliseconds while the expiry is in seconds, less 60 seconds: an
                // expiry of 3600 gives 3,600,000 − 60,000 = 3,540,000 ms, so the expiry must
                // exceed 60 for the interval to be positive.
                refreshTokenTimer.Interval = (AuthTokenExpiration * 1000) - (60 * 1000);
            }
            else
            {
                refreshTokenTimer = new Timer(AuthTokenExpiration * 1000 - 60 * 1000);
                // The handler is attached only when the timer is created, so repeated logins reuse
                // one timer with a single subscription.
                refreshTokenTimer.Elapsed += RefreshTokenTimer_Elapsed;
                refreshTokenTimer.AutoReset = true;
            }

            refreshTokenTimer.Start();
        }

        #endregion private helper methods
        #region private members
        private Timer refreshTokenTimer;

        #endregion private members
    }
}
