namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Object Test SQLServer.
    /// </summary>
    public class ObjectTestSQLServer
    {
    }
}
