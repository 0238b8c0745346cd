/*
 * Loads the computer list, one computer by id and its maintenance windows through ComputerService
 * after login. The first two are GET requests, and the id travels in the route, as in
 * api/Computer/Get/42. The maintenance window call is a POST with ComputerId in its body.
 */
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMaintenanceWindow;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 10: computers, maintenance windows, computer lists for display.
    /// </summary>
    public class ComputerServiceTests
    {
        [Fact]
        public async Task LoadsComputersByListIdAndMaintenanceWindow()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Computer/Get", new[] { new { }, new { } });
            api.Answer("api/Computer/Get/42", new { });
            api.Answer("api/Computer/GetComputerMaintenanceWindowByComputerId", new[] { new { } });
            var service = api.Service<ComputerService>();

            Assert.Equal(2, (await service.GetComputers()).Count);
            Assert.NotNull(await service.GetComputerById(42));
            var windows = await service.GetComputerMaintenanceWindowByComputerId(new GetComputerMaintenanceWindowByComputerIdParams { ComputerId = 7 });

            // The GET requests are checked only for their method and bearer token.
            api.Sent("api/Computer/Get", "GET");
            api.Sent("api/Computer/Get/42", "GET");
            Assert.Equal(7, api.Sent("api/Computer/GetComputerMaintenanceWindowByComputerId").GetProperty("ComputerId").GetInt32());
            Assert.Single(windows);
        }
    }
}
