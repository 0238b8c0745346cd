namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Notable Query Session Text, as returned by api/SqlServerNotablePlan/GetSQLServerNotableQuerySessionTextBySessionId.
    /// </summary>
    public class SQLServerNotableQuerySessionText
    {
    }
}
