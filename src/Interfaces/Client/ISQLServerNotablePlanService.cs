/*
 * Asynchronous read contract for notable query plans and session text, with every call taking the
 * generic IdParam: one plan by id, and one session's text and plans.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerNotablePlanService, as the host sees them.
    /// </summary>
    public interface ISQLServerNotablePlanService
    {
        Task<SQLServerNotablePlan> GetNotableQueryPlanById(IdParam parameters);
        Task<SQLServerNotableQuerySessionText> GetSQLServerNotableQuerySessionTextBySessionId(IdParam parameters);
        /// <summary>
        /// Returns a collection of plans, while the text call returns a single object.
        /// </summary>
        Task<ObservableCollection<SQLServerNotableQuerySessionTextPlan>> GetSQLServerNotableQuerySessionPlansBySessionId(IdParam parameters);
    }
}
