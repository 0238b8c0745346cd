namespace ZALNOVIO.Client.Services.Common.Classes.Data
{
    /// <summary>
    /// The outcome of an insert call, with the item as the server saved it.
    /// </summary>
    public class InsertResult<T> : InsertResult
    {
        /// <summary>
        /// The saved item, carrying the values the server assigned.
        /// </summary>
        public T Item { get; set; }
    }
}
