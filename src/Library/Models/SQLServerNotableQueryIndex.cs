namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Notable Query Index.
    /// </summary>
    public class SQLServerNotableQueryIndex
    {
    }
}
