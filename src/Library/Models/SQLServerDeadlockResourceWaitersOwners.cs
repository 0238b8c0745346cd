namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Deadlock Resource Waiters Owners.
    /// </summary>
    public class SQLServerDeadlockResourceWaitersOwners
    {
    }
}
