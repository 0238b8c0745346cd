using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueryIndex;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerNotableQueryIndexService, as the host sees them.
    /// </summary>
    public interface ISQLServerNotableQueryIndexService
    {
        Task<ObservableCollection<SQLServerNotableQueryIndex>> ListByDatabaseId(GetSqlServerNotableQueryIndexesByDatabaseIdParams parameters);
        Task<ObservableCollection<SQLServerNotableQueryIndex>> ListByNotableQueryId(GetSqlServerNotableQueryIndexesByNotableQueryIdParams parameters);
    }
}
