namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Notable Query Session Text Plan, as returned by api/SqlServerNotablePlan/GetSQLServerNotableQuerySessionPlansBySessionId.
    /// </summary>
    public class SQLServerNotableQuerySessionTextPlan
    {
    }
}
