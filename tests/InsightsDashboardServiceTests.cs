/*
 * Checks that loading system insights sends no body and returns one item per element of the reply,
 * two here.
 */
using System.Text.Json;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 8: system insights.
    /// </summary>
    public class InsightsDashboardServiceTests
    {
        [Fact]
        public async Task LoadsSystemInsights()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Dashboard/GetSystemInsights", new[] { new { }, new { } });

            var insights = await api.Service<InsightsDashboardService>().GetSystemInsights();

            // A JsonElement that was never set reports Undefined, so this expects the request to
            // carry no body at all.
            Assert.Equal(JsonValueKind.Undefined, api.Sent("api/Dashboard/GetSystemInsights").ValueKind);
            Assert.Equal(2, insights.Count);
        }
    }
}
