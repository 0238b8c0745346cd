namespace ZALNOVIO.Library.Models.SprocModels.SOX
{
    /// <summary>
    /// SQLServer Instance Object Audit Display, as returned by api/SOX/GetSQLServerInstanceObjectAuditHistory.
    /// </summary>
    public class SQLServerInstanceObjectAuditDisplay
    {
    }
}
