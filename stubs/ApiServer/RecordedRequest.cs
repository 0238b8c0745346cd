// Stand-in for the product's web API, which is not available here.
namespace ZALNOVIO.Stubs.ApiServer
{
    /// <summary>
    /// One request received by the <see cref="ApiServer"/>.
    /// </summary>
    public class RecordedRequest
    {
        /// <summary>The HTTP method, e.g. GET or POST.</summary>
        public string Method { get; set; }

        /// <summary>The path without leading slash and without query, e.g. api/Computer/Get/42.</summary>
        public string Route { get; set; }

        /// <summary>The Authorization header as sent, or "none".</summary>
        public string Auth { get; set; }

        /// <summary>The raw request body text, "" if none.</summary>
        public string Body { get; set; }
    }
}
