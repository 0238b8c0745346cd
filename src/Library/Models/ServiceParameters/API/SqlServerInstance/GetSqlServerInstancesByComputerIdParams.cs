namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerInstance
{
    /// <summary>
    /// Get Sql Server Instances By Computer Id Params.
    /// </summary>
    public class GetSqlServerInstancesByComputerIdParams
    {
        public int ComputerId { get; set; }
    }
}
