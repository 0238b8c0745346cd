namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries
{
    /// <summary>
    /// Parameters posted to api/SqlServerNotableQueries/UpdateQueryAlias.
    /// </summary>
    public class UpdateQueryAliasParams
    {
        public string Alias { get; set; }
    }
}
