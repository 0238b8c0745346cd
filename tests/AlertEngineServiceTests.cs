/*
 * Exercises three AlertEngineService calls after login: alert history for a computer over a date
 * range, copying an alert definition under a new name, and active alerts for a computer. Sent
 * reads each request body back and also asserts POST and the session's bearer token. Each result
 * is then compared with what its answer file holds.
 */
using System;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 5: manage alert categories, fields, conditions, definitions, operators and groups; alert history; active alerts, acknowledge and ignore.
    /// </summary>
    public class AlertEngineServiceTests
    {
        [Fact]
        public async Task LoadsHistoryCopiesDefinitionAndLoadsActiveAlerts()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/AlertEngine/GetComputerAlertHistory", new[] { new { }, new { } });
            api.Answer("api/AlertEngine/CopyAlertDefinition", new { Success = true, Message = "copied" });
            api.Answer("api/AlertEngine/GetActiveAlertsByComputerId", new { });
            var service = api.Service<AlertEngineService>();
            // Whole-day dates without a time part survive the JSON round trip, so GetDateTime can
            // be compared exactly.
            var start = new DateTime(2024, 1, 2);
            var end = new DateTime(2024, 1, 9);

            var history = await service.GetAlertHistory(7, start, end);
            var copy = await service.CopyAlertDefinition(4, "Disk copy");
            Assert.NotNull(await service.GetActiveAlertsByComputerId(9, true));

            var sent = api.Sent("api/AlertEngine/GetComputerAlertHistory");
            Assert.Equal(7, sent.GetProperty("ComputerId").GetInt32());
            Assert.Equal(start, sent.GetProperty("StartDate").GetDateTime());
            Assert.Equal(end, sent.GetProperty("EndDate").GetDateTime());
            Assert.Equal(2, history.Count);
            sent = api.Sent("api/AlertEngine/CopyAlertDefinition");
            Assert.Equal(4, sent.GetProperty("AlertDefinitionId").GetInt32());
            Assert.Equal("Disk copy", sent.GetProperty("NewName").GetString());
            Assert.True(copy.Success);
            Assert.Equal("copied", copy.Message);
            sent = api.Sent("api/AlertEngine/GetActiveAlertsByComputerId");
            Assert.Equal(9, sent.GetProperty("ComputerId").GetInt32());
            // The boolean passed to GetActiveAlertsByComputerId arrives as
            // ViewAcknowledgedOrIgnoredOnly, a different name from the ViewAcknowledgedIgnored
            // sent by the dashboard call.
            Assert.True(sent.GetProperty("ViewAcknowledgedOrIgnoredOnly").GetBoolean());
        }
    }
}
