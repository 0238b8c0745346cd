namespace ZALNOVIO.Client.Services.Common.Classes.Data
{
    /// <summary>
    /// The outcome of a delete call.
    /// </summary>
    public class DeleteResult
    {
        /// <summary>
        /// Whether the server carried out the delete.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// The server's message about the delete.
        /// </summary>
        public string Message { get; set; }
    }
}
