using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading.Tasks;

using Prism.Events;
using Prism.Logging;
using Xunit;

using ZALNOVIO.Client.Services;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Stubs.ApiServer;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// The host's side for one test: the web API stand-in on a free loopback port with a data
    /// folder the test writes, and services built as the desktop client builds them.
    /// </summary>
    public sealed class ApiHost : IDisposable, ILoggerFacade
    {
        public ApiHost(int expiresIn = 3600)
        {
            DataFolder = Directory.CreateTempSubdirectory("api-data").FullName;
            for (var attempt = 0; Server == null; attempt++)
            {
                try
                {
                    Port = FreePort();
                    var server = new ApiServer(Port, DataFolder, expiresIn, "client", "secret");
                    server.Start();
                    Server = server;
                }
                catch (HttpListenerException) when (attempt < 5)
                {
                }
            }

            Url = new Uri("http://127.0.0.1:" + Port + "/");
            Helper = new FormsAuthenticationAssistant(Url);
        }

        public string DataFolder { get; }
        public int Port { get; }
        public Uri Url { get; }
        public ApiServer Server { get; }
        public FormsAuthenticationAssistant Helper { get; }
        public EventAggregator Events { get; } = new EventAggregator();
        public List<string> Logged { get; } = new List<string>();

        public void Log(string message, Category category, Priority priority)
        {
            lock (Logged)
            {
                Logged.Add(category + " " + priority + " " + message);
            }
        }

        /// <summary>
        /// Builds a service the way the host does: logger, event aggregator, shared helper.
        /// </summary>
        public T Service<T>()
        {
            return (T)Activator.CreateInstance(typeof(T), this, Events, Helper);
        }

        /// <summary>
        /// Logs in through AccountService, so that every service of this host carries the token.
        /// </summary>
        public async Task<ApiHost> LoggedIn()
        {
            await Service<AccountService>().Login("admin", "secret");
            return this;
        }

        /// <summary>
        /// Makes the server answer the route with the given value as JSON.
        /// </summary>
        public void Answer(string route, object value)
        {
            var path = Path.Combine(DataFolder, route + ".json");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonSerializer.Serialize(value));
        }

        /// <summary>
        /// The last request that reached the route: asserts it was a POST (or the given method)
        /// carrying the session's bearer token, and returns its JSON body.
        /// </summary>
        public JsonElement Sent(string route, string method = "POST")
        {
            var request = Server.Requests.Last(r => r.Route == route);
            Assert.Equal(method, request.Method);
            Assert.Equal("Bearer " + Helper.AuthToken, request.Auth);
            return request.Body.Length == 0 ? default : JsonDocument.Parse(request.Body).RootElement;
        }

        public void Dispose()
        {
            Server?.Dispose();
            Directory.Delete(DataFolder, true);
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
