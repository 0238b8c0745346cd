namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase
{
    /// <summary>
    /// Parameters posted to api/SqlServerDatabase/GetSqlServerDatabasesByComputerId.
    /// </summary>
    public class GetSqlServerDatabasesByComputerIdParams
    {
        public int ComputerId { get; set; }
    }
}
