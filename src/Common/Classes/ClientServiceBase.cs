/*
 * Base for the client services: each call goes through one private send method that builds the
 * request against ServiceUri, attaches the bearer token read from the shared
 * FormsAuthenticationAssistant, and decodes the body into the requested type. The protected Get
 * and Post overloads differ only in the fixed flags they pass, which decide whether a failure is
 * counted, published as ServiceErrorEvent, shown through ShowMessageBoxEvent, or rethrown. The
 * token properties write straight through to the shared assistant, so each service derived from
 * this class that shares one assistant sees the same session.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using Prism.Events;
using Prism.Logging;

using ZALNOVIO.Interfaces.EventsAndNotifications;

namespace ZALNOVIO.Client.Services.Common.Classes
{
    /// <summary>
    /// The transport of every client service: sends a request to ServiceUri plus the route with
    /// the shared session's bearer token, reads the typed answer, and reports a failure through
    /// the logger, the error count and the event aggregator.
    /// </summary>
    public abstract class ClientServiceBase
    {
        #region Constructor

        protected ClientServiceBase(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper)
            : this(logger, eventAggregator, serviceHelper, null)
        {
        }

        protected ClientServiceBase(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper, Uri serviceUri)
        {
            this.logger = logger;
            this.eventAggregator = eventAggregator;
            this.serviceHelper = serviceHelper;
            // The address is copied once here; changing the assistant's ServiceUri later does not
            // move an existing service.
            ServiceUri = serviceUri ?? serviceHelper.ServiceUri;
            // Each instance owns its own HttpClient, so a timeout set by one service does not
            // affect the others.
            httpClient = new HttpClient();
        }

        protected ClientServiceBase(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper, Uri serviceUri, TimeSpan timeout)
            : this(logger, eventAggregator, serviceHelper, serviceUri)
        {
            // Set during construction, before any request, because HttpClient rejects Timeout
            // changes once it has sent one.
            httpClient.Timeout = timeout;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The number of failed calls, except those made with addToErrorCount false.
        /// </summary>
        public int ErrorCount { get; private set; }

        protected Uri ServiceUri { get; set; }

        protected string AuthToken
        {
            get { return serviceHelper.AuthToken; }
            set { serviceHelper.AuthToken = value; }
        }

        protected string RefreshToken
        {
            get { return serviceHelper.RefreshToken; }
            set { serviceHelper.RefreshToken = value; }
        }

        protected int AuthTokenExpiration
        {
            get { return serviceHelper.AuthTokenExpiration; }
            set { serviceHelper.AuthTokenExpiration = value; }
        }

        #endregion Properties

        #region Requests

        protected Task<TResult> GetAsync<TResult>(string route, string errorMessage, Priority priority = DefaultPriority, bool throwException = true)
        {
            // A GET always counts failures and shows the message box, and never publishes
            // ServiceErrorEvent.
            return SendAsync<TResult>(HttpMethod.Get, route, null, true, errorMessage, priority, throwException, null, true, false, true);
        }

        protected Task<TResult> PostAsync<TResult>(string route, string errorMessage, Priority priority = DefaultPriority, bool throwException = true, bool addToErrorCount = true, bool isPublished = false)
        {
            return SendAsync<TResult>(HttpMethod.Post, route, null, true, errorMessage, priority, throwException, null, addToErrorCount, isPublished, true);
        }

        protected Task<TResult> PostAsync<TPayload, TResult>(string route, TPayload payload, string errorMessage, Priority priority = DefaultPriority, bool throwException = true, MediaTypeFormatter formatter = null, bool addToErrorCount = true, bool isPublished = false, bool showMessageBoxOnError = true)
        {
            // The payload is always written as JSON; formatter only affects how the response is
            // read.
            return SendAsync<TResult>(HttpMethod.Post, route, new ObjectContent<TPayload>(payload, JsonFormatter), true, errorMessage, priority, throwException, formatter, addToErrorCount, isPublished, showMessageBoxOnError);
        }

        protected Task PostAsync<TPayload>(string route, TPayload payload, string errorMessage, Priority priority = DefaultPriority, bool throwException = true)
        {
            // readResult is false, so the body is never read and the task completes with null on
            // success.
            return SendAsync<object>(HttpMethod.Post, route, new ObjectContent<TPayload>(payload, JsonFormatter), false, errorMessage, priority, throwException, null, true, false, true);
        }

        #endregion Requests

        #region Private Methods

        private async Task<TResult> SendAsync<TResult>(HttpMethod method, string route, HttpContent content, bool readResult, string errorMessage, Priority priority,
            bool throwException, MediaTypeFormatter formatter, bool addToErrorCount, bool isPublished, bool showMessageBoxOnError)
        {
            try
            {
                using (var request = new HttpRequestMessage(method, new Uri(ServiceUri, route)) { Content = content })
                {
                    // With a null or empty token the request goes out without an Authorization
                    // header.
                    if (!string.IsNullOrEmpty(AuthToken))
                    {
                        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", AuthToken);
                    }

                    using (var response = await httpClient.SendAsync(request))
                    {
                        // A non-success status throws here and is handled by the catch like a
                        // network failure.
                        response.EnsureSuccessStatusCode();
                        if (!readResult)
                        {
                            return default(TResult);
                        }

                        return formatter == null
                            ? await response.Content.ReadAsAsync<TResult>()
                            : await response.Content.ReadAsAsync<TResult>(new[] { formatter });
                    }
                }
            }
            catch (Exception ex)
            {
                // The log line is always written, joining the caller's message and the exception
                // text with a space.
                logger.Log(string.Format("{0} {1}", errorMessage, ex.Message), Category.Exception, priority);
                if (addToErrorCount)
                {
                    ErrorCount++;
                }

                // Publishing and the message box are exclusive: isPublished true suppresses the
                // message box whatever showMessageBoxOnError says.
                if (isPublished)
                {
                    eventAggregator.GetEvent<ServiceErrorEvent>().Publish(errorMessage);
                }
                else if (showMessageBoxOnError)
                {
                    eventAggregator.GetEvent<ShowMessageBoxEvent>().Publish(errorMessage);
                }

                if (throwException)
                {
                    throw;
                }

                // Example: GetAsync with throwException false on a 404 logs, increments
                // ErrorCount, publishes ShowMessageBoxEvent and returns null for a reference type.
                return default(TResult);
            }
        }

        #endregion Private Methods

        #region Private Members

        private const Priority DefaultPriority = Priority.Medium;
        private static readonly JsonMediaTypeFormatter JsonFormatter = new JsonMediaTypeFormatter();
        private readonly ILoggerFacade logger;
        private readonly IEventAggregator eventAggregator;
        private readonly FormsAuthenticationAssistant serviceHelper;
        private readonly HttpClient httpClient;

        #endregion Private Members
    }
}
