using System.Net.Http.Formatting;
using System.Net.Http;
using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerQueryStores;
using ZALNOVIO.Library.Models;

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
