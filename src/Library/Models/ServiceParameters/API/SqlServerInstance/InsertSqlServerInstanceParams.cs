namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance
{
    /// <summary>
    /// Insert Sql Server Instance Params.
    /// </summary>
    public class InsertSqlServerInstanceParams
    {
    }
}
