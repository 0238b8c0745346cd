namespace ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerQueryStores
{
    /// <summary>
    /// Parameters posted to api/SqlServerQueryStore/GetQueryById.
    /// </summary>
    public class GetQueryStoreQueryByIdParams
    {
        public int Id { get; set; }
    }
}
