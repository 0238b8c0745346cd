namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Blocked Process Chain.
    /// </summary>
    public class SQLServerBlockedProcessChain
    {
    }
}
