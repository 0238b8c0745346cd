// Stand-in for the product's web API, which is not available here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace ZALNOVIO.Stubs.ApiServer
{
    /// <summary>
    /// A small HTTP server that answers like the product's web API: it issues tokens,
    /// checks them, always refuses licensing and serves canned JSON files from a data folder.
    /// </summary>
    public class ApiServer : IDisposable
    {
        private readonly int port;
        private readonly string dataFolder;
        private readonly int expiresIn;
        private readonly string expectedBasic;
        private readonly object sync = new object();
        private readonly HashSet<string> accessTokens = new HashSet<string>();
        private readonly HashSet<string> refreshTokens = new HashSet<string>();
        private readonly List<RecordedRequest> requests = new List<RecordedRequest>();
        private HttpListener listener;
        private Thread loop;

        /// <summary>
        /// Creates the server; call <see cref="Start"/> to begin listening.
        /// </summary>
        public ApiServer(int port, string dataFolder, int expiresIn, string clientId, string clientSecret)
        {
            this.port = port;
            this.dataFolder = Path.GetFullPath(dataFolder);
            this.expiresIn = expiresIn;
            this.expectedBasic = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(clientId + ":" + clientSecret));
        }

        /// <summary>
        /// A snapshot of every request received so far.
        /// </summary>
        public IReadOnlyList<RecordedRequest> Requests
        {
            get
            {
                lock (sync)
                {
                    return requests.ToArray();
                }
            }
        }

        /// <summary>
        /// Starts listening on http://127.0.0.1:{port}/ and serving requests in the background.
        /// </summary>
        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            loop = new Thread(Serve) { IsBackground = true, Name = "ApiServer" };
            loop.Start();
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Dispose()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        private void Serve()
        {
            HttpListener current = listener;
            while (current != null && current.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                Task.Run(() => HandleSafely(context));
            }
        }

        private void HandleSafely(HttpListenerContext context)
        {
            try
            {
                Handle(context);
            }
            catch (Exception ex)
            {
                Console.WriteLine("500 " + ex.Message);
                try
                {
                    Respond(context, 500, null);
                }
                catch (Exception)
                {
                    // The connection is gone; nothing more to do.
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            RecordedRequest recorded = new RecordedRequest
            {
                Method = request.HttpMethod,
                Route = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/'),
                Auth = request.Headers["Authorization"] ?? "none",
                Body = body,
            };
            lock (sync)
            {
                requests.Add(recorded);
            }

            Console.WriteLine(recorded.Method + " " + recorded.Route + " auth=" + recorded.Auth + " body=" + recorded.Body);

            string route = recorded.Route;
            if (Is(route, "api/Account/Login"))
            {
                string password = ReadField(body, "Password");
                Respond(context, string.IsNullOrEmpty(password) ? 401 : 200, string.IsNullOrEmpty(password) ? null : IssueTokens());
            }
            else if (Is(route, "api/Account/RefreshLogin"))
            {
                string refresh = ReadField(body, "RefreshToken");
                bool known;
                lock (sync)
                {
                    known = refresh != null && refreshTokens.Contains(refresh);
                }

                Respond(context, known ? 200 : 401, known ? IssueTokens() : null);
            }
            else if (Is(route, "api/Licensing") || Under(route, "api/Licensing/"))
            {
                // Licensing is always refused: no data or setting can make it accept.
                bool verify = route.TrimEnd('/').EndsWith("VerifyLicense", StringComparison.OrdinalIgnoreCase);
                Respond(context, verify ? 200 : 403, verify ? "{\"IsValid\":false}" : null);
            }
            else if (Under(route, "api/notification/"))
            {
                Respond(context, recorded.Auth == expectedBasic ? 200 : 401, null);
            }
            else if (!Under(route, "api/Echo/") && !HasIssuedBearer(recorded.Auth))
            {
                Respond(context, 401, null);
            }
            else
            {
                ServeFile(context, route);
            }
        }

        private void ServeFile(HttpListenerContext context, string route)
        {
            if (route.Contains("..") || route.Contains('\\') || route.Length == 0)
            {
                Respond(context, 404, null);
                return;
            }

            string path = Path.GetFullPath(Path.Combine(dataFolder, route.Replace('/', Path.DirectorySeparatorChar) + ".json"));
            if (!path.StartsWith(dataFolder + Path.DirectorySeparatorChar, StringComparison.Ordinal) || !File.Exists(path))
            {
                Respond(context, 404, null);
                return;
            }

            Respond(context, 200, File.ReadAllText(path));
        }

        private bool HasIssuedBearer(string auth)
        {
            if (!auth.StartsWith("Bearer ", StringComparison.Ordinal))
            {
                return false;
            }

            lock (sync)
            {
                return accessTokens.Contains(auth.Substring("Bearer ".Length));
            }
        }

        private string IssueTokens()
        {
            string access = Guid.NewGuid().ToString("N");
            string refresh = Guid.NewGuid().ToString("N");
            lock (sync)
            {
                accessTokens.Add(access);
                refreshTokens.Add(refresh);
            }

            return JsonSerializer.Serialize(new Dictionary<string, object>
            {
                { "AccessToken", access },
                { "RefreshToken", refresh },
                { "ExpiresIn", expiresIn },
            });
        }

        private static string ReadField(string body, string name)
        {
            try
            {
                using (JsonDocument document = JsonDocument.Parse(body))
                {
                    JsonElement value;
                    if (document.RootElement.ValueKind == JsonValueKind.Object
                        && document.RootElement.TryGetProperty(name, out value)
                        && value.ValueKind == JsonValueKind.String)
                    {
                        return value.GetString();
                    }
                }
            }
            catch (JsonException)
            {
                // Not JSON: treated as a missing field.
            }

            return null;
        }

        private static bool Is(string route, string expected)
        {
            return string.Equals(route.TrimEnd('/'), expected, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Under(string route, string prefix)
        {
            return route.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        private static void Respond(HttpListenerContext context, int status, string json)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            byte[] bytes = Encoding.UTF8.GetBytes(json ?? string.Empty);
            if (json != null)
            {
                response.ContentType = "application/json";
            }

            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
