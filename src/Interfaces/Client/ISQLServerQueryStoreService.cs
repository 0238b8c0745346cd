using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerQueryStores;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerQueryStoreService, as the host sees them.
    /// </summary>
    public interface ISQLServerQueryStoreService
    {
        Task<SQLServerQueryStore> GetQueryById(GetQueryStoreQueryByIdParams parameters, bool showMessageBoxOnError = true);
    }
}
