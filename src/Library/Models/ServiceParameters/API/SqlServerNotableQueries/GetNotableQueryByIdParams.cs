namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries
{
    /// <summary>
    /// Parameters posted to api/SqlServerNotableQueries/GetNotableQueryById.
    /// </summary>
    public class GetNotableQueryByIdParams
    {
        public int Id { get; set; }
    }
}
