namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance
{
    /// <summary>
    /// Get SQLServer Deadlock Resource Owner And Waiters Params.
    /// </summary>
    public class GetSQLServerDeadlockResourceOwnerAndWaitersParams
    {
        public int SQLServerDeadlockId { get; set; }
    }
}
