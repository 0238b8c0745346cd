namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Echo Test Database Result, as returned by api/Echo/TestDatabase.
    /// </summary>
    public class EchoTestDatabaseResult
    {
    }
}
