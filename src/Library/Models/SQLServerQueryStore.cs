namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Query Store, as returned by api/SqlServerQueryStore/GetQueryById.
    /// </summary>
    public class SQLServerQueryStore
    {
    }
}
