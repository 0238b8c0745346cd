namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Notable Query Grid Display, as returned by api/Dashboard/GetSQLServerDatabaseQueries and other routes.
    /// </summary>
    public class NotableQueryGridDisplay
    {
    }
}
