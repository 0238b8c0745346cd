namespace ZALNOVIO.Client.Services.Common.Classes.Data
{
    /// <summary>
    /// The outcome of an update call.
    /// </summary>
    public class UpdateResult
    {
        /// <summary>
        /// Whether the server carried out the update.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// The server's message about the update.
        /// </summary>
        public string Message { get; set; }
    }
}
