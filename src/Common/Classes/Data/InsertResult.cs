namespace ZALNOVIO.Client.Services.Common.Classes.Data
{
    /// <summary>
    /// The outcome of an insert call.
    /// </summary>
    public class InsertResult
    {
        /// <summary>
        /// Whether the server carried out the insert.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// The server's message about the insert.
        /// </summary>
        public string Message { get; set; }
    }
}
