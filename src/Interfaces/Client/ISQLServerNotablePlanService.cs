using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerNotablePlanService, as the host sees them.
    /// </summary>
    public interface ISQLServerNotablePlanService
    {
        Task<SQLServerNotablePlan> GetNotableQueryPlanById(IdParam parameters);
        Task<SQLServerNotableQuerySessionText> GetSQLServerNotableQuerySessionTextBySessionId(IdParam parameters);
        Task<ObservableCollection<SQLServerNotableQuerySessionTextPlan>> GetSQLServerNotableQuerySessionPlansBySessionId(IdParam parameters);
    }
}
