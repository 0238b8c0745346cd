namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// SQLServer Notable Plan, as returned by api/SqlServerNotablePlan/GetNotableQueryPlanById.
    /// </summary>
    public class SQLServerNotablePlan
    {
    }
}
