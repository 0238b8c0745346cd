/*
 * Checks three adapter lookups. The list with IPs sends no body, the per-computer list wraps its
 * argument as ComputerId, and the single lookup wraps its argument as Id. Returned counts follow
 * the reply arrays set with Answer.
 */
using System.Text.Json;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 19: network adapters.
    /// </summary>
    public class NetworkAdapterServiceTests
    {
        [Fact]
        public async Task LoadsAdaptersOfAComputerAndOneAdapterById()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/NetworkAdapters/GetAllNetworkAdaptersWithIPs", new[] { new { }, new { }, new { } });
            api.Answer("api/NetworkAdapters/GetNetworkAdaptersByComputerId", new[] { new { }, new { } });
            api.Answer("api/NetworkAdapters/GetNetworkAdapterById", new { });
            var service = api.Service<NetworkAdapterService>();

            var all = await service.GetAllNetworkAdaptersWithIPs();
            var ofComputer = await service.GetNetworkAdapters(7);
            var adapter = await service.GetNetworkAdapterById(3);

            // Undefined is the kind of an unset JsonElement, so the list-all request is expected
            // to have no body.
            Assert.Equal(JsonValueKind.Undefined, api.Sent("api/NetworkAdapters/GetAllNetworkAdaptersWithIPs").ValueKind);
            Assert.Equal(3, all.Count);
            Assert.Equal(7, api.Sent("api/NetworkAdapters/GetNetworkAdaptersByComputerId").GetProperty("ComputerId").GetInt32());
            Assert.Equal(2, ofComputer.Count);
            // The argument 3 here is the adapter id, distinct from the computer id 7 sent above,
            // so a swapped property would fail.
            Assert.Equal(3, api.Sent("api/NetworkAdapters/GetNetworkAdapterById").GetProperty("Id").GetInt32());
            Assert.NotNull(adapter);
        }
    }
}
