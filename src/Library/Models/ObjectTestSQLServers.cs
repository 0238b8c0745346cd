namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Object Test SQLServers, as returned by api/ObjectTest/TestSQLServers.
    /// </summary>
    public class ObjectTestSQLServers
    {
    }
}
