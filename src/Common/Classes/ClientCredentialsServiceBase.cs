/*
 * Posts a JSON payload to a route under a fixed base address, with an HTTP Basic header built once
 * from a client id and secret, and ignores any response body. Each instance records failures
 * through the sink its public constructor supplied, a Prism logger or an event log, and then
 * rethrows, so callers still see the exception.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

using GALRINOR.Library.Common.Win32;
using Prism.Logging;

namespace ZALNOVIO.Client.Services.Common.Classes
{
    /// <summary>
    /// The transport of a service that authenticates with a client id and secret (HTTP Basic)
    /// instead of the shared session. A failure is recorded through the logger or the event log
    /// it was given, then rethrown.
    /// </summary>
    public abstract class ClientCredentialsServiceBase
    {
        #region Constructor

        protected ClientCredentialsServiceBase(string clientId, string clientSecret, Uri serviceUri, ILoggerFacade logger)
            : this(clientId, clientSecret, serviceUri)
        {
            this.logger = logger;
        }

        protected ClientCredentialsServiceBase(string clientId, string clientSecret, Uri serviceUri, EventLogging eventLogging)
            : this(clientId, clientSecret, serviceUri)
        {
            this.eventLogging = eventLogging;
        }

        private ClientCredentialsServiceBase(string clientId, string clientSecret, Uri serviceUri)
        {
            this.serviceUri = serviceUri;
            // Joins id and secret with a colon and Base64-encodes the UTF-8 bytes; id a and secret
            // b give a:b, then YTpi.
            credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(clientId + ":" + clientSecret));
        }

        #endregion Constructor

        #region Requests

        protected async Task PostAsync<TPayload>(string route, TPayload payload)
        {
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, new Uri(serviceUri, route)))
                {
                    request.Content = new ObjectContent<TPayload>(payload, JsonFormatter);
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic", credentials);
                    using (var response = await httpClient.SendAsync(request))
                    {
                        response.EnsureSuccessStatusCode();
                    }
                }
            }
            catch (Exception ex)
            {
                var message = string.Format("There was an error posting to {0}. {1}", route, ex.Message);
                // The logger wins when set; only when it is null is the event log used, and with
                // both null nothing is recorded.
                if (logger != null)
                {
                    logger.Log(message, Category.Exception, Priority.High);
                }
                else
                {
                    eventLogging?.WriteError(message);
                }

                throw;
            }
        }

        #endregion Requests

        #region Private Members

        /// <summary>
        /// One client is shared by all instances; the header goes on each request rather than on
        /// the client, so instances with different credentials do not interfere.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();
        private static readonly JsonMediaTypeFormatter JsonFormatter = new JsonMediaTypeFormatter();
        private readonly Uri serviceUri;
        private readonly string credentials;
        private readonly ILoggerFacade logger;
        private readonly EventLogging eventLogging;

        #endregion Private Members
    }
}
