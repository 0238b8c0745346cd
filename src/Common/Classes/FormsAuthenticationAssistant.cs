using System;

namespace ZALNOVIO.Client.Services.Common.Classes
{
    /// <summary>
    /// Built by the host with the API's base address and handed to every service, so that the
    /// services share one session: a login through one service authenticates all of them.
    /// </summary>
    public class FormsAuthenticationAssistant
    {
        public FormsAuthenticationAssistant(Uri serviceUri)
        {
            ServiceUri = serviceUri;
        }

        /// <summary>
        /// The base address of the web API.
        /// </summary>
        public Uri ServiceUri { get; set; }

        /// <summary>
        /// The bearer token sent with every request while it is set.
        /// </summary>
        public string AuthToken { get; set; }

        /// <summary>
        /// The token that obtains a new AuthToken before it expires.
        /// </summary>
        public string RefreshToken { get; set; }

        /// <summary>
        /// The lifetime of AuthToken, in seconds.
        /// </summary>
        public int AuthTokenExpiration { get; set; }
    }
}
