namespace ZALNOVIO.Client.Services.Common.Classes.Data
{
    /// <summary>
    /// The outcome of a save call, with the item as the server saved it.
    /// </summary>
    public class SaveResult<T> : SaveResult
    {
        /// <summary>
        /// The saved item, carrying the values the server assigned.
        /// </summary>
        public T Item { get; set; }
    }
}
