namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase
{
    /// <summary>
    /// Parameters posted to api/SqlServerDatabase/GetSQLServerDatabasePropertiesById.
    /// </summary>
    public class GetSQLServerDatabasePropertiesByIdParams
    {
        public int Id { get; set; }
    }
}
