/*
 * Checks that the process performance service sends the computer id with its row lookup and
 * returns both answer arrays with their element counts intact. Both answers are registered before
 * the service is built, and the request bodies are read back after both calls have run.
 */
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.WindowsProcessPerformance;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 31: Windows process performance.
    /// </summary>
    public class WindowsProcessPerformanceServiceTests
    {
        [Fact]
        public async Task LoadsProcessRowsByComputerAndDailyAverages()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/WindowsProcessPerformance/GetWindowsProcessPerformanceByComputerId", new[] { new { }, new { } });
            // One element, so the returned averages must hold a single item for Assert.Single to
            // pass.
            api.Answer("api/WindowsProcessPerformance/GetWindowsProcessPerformanceDailyAverages", new[] { new { } });
            var service = api.Service<WindowsProcessPerformanceService>();

            var rows = await service.GetWindowsProcessPerformanceByComputerId(new GetWindowsProcessPerformanceByComputerIdParams { ComputerId = 14 });
            // Default parameters are sent, and only the fact of the call is checked later, not the
            // body's fields.
            var averages = await service.GetWindowsProcessPerformanceDailyAverages(new GetWindowsProcessPerformanceDailyAveragesParams());

            // The ComputerId of 14 set on the parameters must appear unchanged in the request
            // body.
            Assert.Equal(14, api.Sent("api/WindowsProcessPerformance/GetWindowsProcessPerformanceByComputerId").GetProperty("ComputerId").GetInt32());
            Assert.Equal(2, rows.Count);
            api.Sent("api/WindowsProcessPerformance/GetWindowsProcessPerformanceDailyAverages");
            Assert.Single(averages);
        }
    }
}
