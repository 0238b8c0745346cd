/*
 * Asynchronous read contract for indexes tied to notable queries, listed either by database id or
 * by notable query id, each through its own parameter type and each returning an
 * ObservableCollection of SQLServerNotableQueryIndex.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueryIndex;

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
