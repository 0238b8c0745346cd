/*
 * Checks that AlertDashboardService's two alert dashboard calls return the answered data after
 * login and send the expected bodies: none for the main dashboard, and ComputerId with
 * ViewAcknowledgedIgnored for one computer.
 */
using System.Text.Json;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 6: alert dashboards.
    /// </summary>
    public class AlertDashboardServiceTests
    {
        [Fact]
        public async Task LoadsMainAndComputerAlertDashboards()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Dashboard/GetMainAlertDashboardData", new[] { new { }, new { }, new { } });
            api.Answer("api/Dashboard/GetComputerAlertDashboardData", new { });
            var service = api.Service<AlertDashboardService>();

            Assert.Equal(3, (await service.GetMainAlertDashboardData()).Count);
            Assert.NotNull(await service.GetComputerAlertDashboardData(12, true));

            // Sent returns a default JsonElement for an empty body, so Undefined shows the main
            // dashboard request carried no body.
            Assert.Equal(JsonValueKind.Undefined, api.Sent("api/Dashboard/GetMainAlertDashboardData").ValueKind);
            var sent = api.Sent("api/Dashboard/GetComputerAlertDashboardData");
            Assert.Equal(12, sent.GetProperty("ComputerId").GetInt32());
            Assert.True(sent.GetProperty("ViewAcknowledgedIgnored").GetBoolean());
        }
    }
}
