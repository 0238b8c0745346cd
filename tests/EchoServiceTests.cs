/*
 * Probes the server and database through EchoService without logging in, so its requests carry no
 * bearer token. A service built with its own Uri sends to that address instead of the helper's.
 * One built with a timeout gives up on a listener that accepts the connection but never answers.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 2: probe the server and its database, through the helper's address or the service's own.
    /// </summary>
    public class EchoServiceTests
    {
        [Fact]
        public async Task ProbesServerAndDatabaseWithoutSignIn()
        {
            using var api = new ApiHost();
            api.Answer("api/Echo/Get", new { });
            api.Answer("api/Echo/TestDatabase", new { });
            var echo = api.Service<EchoService>();

            Assert.NotNull(await echo.TestGet());
            Assert.NotNull(await echo.TestDatabase());
            // Sent is not used because it asserts a bearer token; the raw request shows GET and
            // Auth "none".
            Assert.Equal("GET api/Echo/Get none", $"{api.Server.Requests[0].Method} {api.Server.Requests[0].Route} {api.Server.Requests[0].Auth}");
            Assert.Equal("api/Echo/TestDatabase", api.Server.Requests[1].Route);
        }

        [Fact]
        public async Task UsesItsOwnUriAndTimeout()
        {
            using var api = new ApiHost();
            using var other = new ApiHost();
            other.Answer("api/Echo/Get", new { });
            var ownUri = new EchoService(other.Url, api, api.Events, api.Helper);
            Assert.NotNull(await ownUri.TestGet());
            // api receives no request even though its Helper was passed, so the Uri argument takes
            // the place of the helper's address.
            Assert.Empty(api.Server.Requests);
            Assert.Single(other.Server.Requests);

            // A server that accepts the connection and never answers.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                var url = new Uri("http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/");
                // A 300 ms timeout against the silent listener, so the call must end well before
                // the ten-second bound checked below.
                var timed = new EchoService(url, api, api.Events, api.Helper, TimeSpan.FromMilliseconds(300));
                var started = DateTime.UtcNow;
                Assert.Null(await timed.TestGet());
                Assert.True(DateTime.UtcNow - started < TimeSpan.FromSeconds(10));
                // The timeout makes TestGet return null and count one error rather than throw.
                Assert.Equal(1, timed.ErrorCount);
            }
            finally
            {
                silent.Stop();
            }
        }
    }
}
