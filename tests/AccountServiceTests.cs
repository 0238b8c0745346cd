/*
 * Signs in through AccountService against the local test server, then checks the login body, the
 * tokens and expiry stored on the shared helper, and the JSON bodies and results of creating and
 * updating a user. Answer files are written before each call. Sent reads back the last request of
 * a route and asserts POST and the helper's bearer token, so the user calls must come after the
 * successful login.
 */
using System.Net.Http;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 1: sign in, keep the session fresh, create and update users.
    /// </summary>
    public class AccountServiceTests
    {
        [Fact]
        public async Task SignsInAndCreatesAndUpdatesUsers()
        {
            using var api = new ApiHost();
            var account = api.Service<AccountService>();
            // The empty password must fail with HttpRequestException; only the next login with
            // "secret" is expected to succeed.
            await Assert.ThrowsAsync<HttpRequestException>(() => account.Login("admin", ""));

            var login = await account.Login("admin", "secret");
            var sentLogin = api.Server.Requests[^1];
            Assert.Contains("\"Email\":\"admin\"", sentLogin.Body);
            Assert.Equal(login.AccessToken, api.Helper.AuthToken);
            Assert.Equal(login.RefreshToken, api.Helper.RefreshToken);
            // 3600 is ApiHost's default expiresIn, so the helper's expiration comes from the
            // server's login answer.
            Assert.Equal(3600, api.Helper.AuthTokenExpiration);

            api.Answer("api/Account/CreateUser", new { Success = true, Message = "created", Item = new { } });
            api.Answer("api/Account/UpdateUser", new { Success = false, Message = "taken" });
            var created = await account.CreateUser("a@b.c", "ann", "pw", @"DOM\ann", "Ann", "B", "Cole", "555", 3);
            // The trailing true, 11 and 12 are checked below as ChangePassword, PersonId and
            // UserId in the request body.
            var updated = await account.UpdateUser("a@b.c", "ann", "pw2", null, "Ann", null, "Cole", null, null, true, 11, 12);

            var create = api.Sent("api/Account/CreateUser");
            Assert.Equal("ann", create.GetProperty("Username").GetString());
            Assert.Equal(@"DOM\ann", create.GetProperty("WindowsUsername").GetString());
            Assert.Equal(3, create.GetProperty("DomainId").GetInt32());
            var update = api.Sent("api/Account/UpdateUser");
            Assert.True(update.GetProperty("ChangePassword").GetBoolean());
            Assert.Equal(11, update.GetProperty("PersonId").GetInt32());
            Assert.Equal(12, update.GetProperty("UserId").GetInt32());
            Assert.True(created.Success);
            Assert.NotNull(created.Item);
            // An answer with Success false is handed back as a result carrying the server's
            // message, not thrown.
            Assert.Equal("taken", updated.Message);
        }
    }
}
