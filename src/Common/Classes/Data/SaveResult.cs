namespace ZALNOVIO.Client.Services.Common.Classes.Data
{
    /// <summary>
    /// The outcome of a save call.
    /// </summary>
    public class SaveResult
    {
        /// <summary>
        /// Whether the server carried out the save.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// The server's message about the save.
        /// </summary>
        public string Message { get; set; }
    }
}
