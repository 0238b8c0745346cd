namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Instance, as returned by api/SqlServerInstance/GetAllSqlServerInstances.
    /// </summary>
    public class SQLServerInstance
    {
    }
}
