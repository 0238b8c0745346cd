/*
 * Reads the settings of group 3 and the application version with GET, then asks for a scan of
 * computer 8 with POST through ConfigurationService. The group id is part of the route,
 * api/Configuration/GetByGroupId/3. The scan sends the computer as Id in its body and returns the
 * answered Success and Message.
 */
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 12: configuration settings and scanner commands.
    /// </summary>
    public class ConfigurationServiceTests
    {
        [Fact]
        public async Task LoadsGroupSettingsVersionAndScansComputer()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Configuration/GetByGroupId/3", new[] { new { }, new { } });
            api.Answer("api/Configuration/GetApplicationVersion", new { Version = "4.2.1" });
            api.Answer("api/Configuration/ScanComputerNow", new { Success = true, Message = "queued" });
            var service = api.Service<ConfigurationService>();

            Assert.Equal(2, (await service.GetConfigurationSettingsByGroupId(3)).Count);
            // Answered here, unlike in ClientServiceBaseTests, where the missing answer makes this
            // same call return null.
            Assert.Equal("4.2.1", (await service.GetApplicationVersion()).Version);
            var scan = await service.ScanComputerNow(8);

            api.Sent("api/Configuration/GetByGroupId/3", "GET");
            api.Sent("api/Configuration/GetApplicationVersion", "GET");
            Assert.Equal(8, api.Sent("api/Configuration/ScanComputerNow").GetProperty("Id").GetInt32());
            Assert.True(scan.Success);
            Assert.Equal("queued", scan.Message);
        }
    }
}
