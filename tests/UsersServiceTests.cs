/*
 * Checks that the users service sends the screen name to the settings lookup, saves one setting
 * and reads the admin flag, all through one logged-in API host. Each answer is registered on the
 * host before the service is built and any call runs. The requests sent are checked only after all
 * three calls have finished.
 */
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 29: users and saved screen settings.
    /// </summary>
    public class UsersServiceTests
    {
        [Fact]
        public async Task LoadsScreenSettingsSavesOneAndChecksAdmin()
        {
            using var api = await new ApiHost().LoggedIn();
            // Two empty objects, so the settings list must come back with a count of 2, and their
            // fields are not checked.
            api.Answer("api/Users/GetUserCustomUISettings", new[] { new { }, new { } });
            api.Answer("api/Users/InsertOrUpdateCustomUISetting", new { Success = true, Message = "stored", Item = new { } });
            api.Answer("api/Users/GetLoggedInUserIsAdmin", new { IsAdmin = true });
            var service = api.Service<UsersService>();

            var settings = await service.GetUserCustomUISettingsForScreen("ComputerGrid");
            var saved = await service.InsertOrUpdateCustomUISetting(new CustomUISettings());
            var admin = await service.GetLoggedInUserIsAdmin();

            // The screen name passed in as a plain string must reach the request body as its
            // ScreenFixedName property.
            Assert.Equal("ComputerGrid", api.Sent("api/Users/GetUserCustomUISettings").GetProperty("ScreenFixedName").GetString());
            Assert.Equal(2, settings.Count);
            api.Sent("api/Users/InsertOrUpdateCustomUISetting");
            Assert.True(saved.Success);
            Assert.Equal("stored", saved.Message);
            Assert.NotNull(saved.Item);
            api.Sent("api/Users/GetLoggedInUserIsAdmin");
            Assert.True(admin.IsAdmin);
        }
    }
}
