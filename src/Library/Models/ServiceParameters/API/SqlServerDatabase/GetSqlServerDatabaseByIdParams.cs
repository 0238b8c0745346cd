namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase
{
    /// <summary>
    /// Parameters posted to api/SqlServerDatabase/GetSqlServerDatabaseById.
    /// </summary>
    public class GetSqlServerDatabaseByIdParams
    {
        public int Id { get; set; }
    }
}
