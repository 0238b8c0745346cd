using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.EventLog;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of EventLogService, as the host sees them.
    /// </summary>
    public interface IEventLogService
    {
        Task<ObservableCollection<EventLogView>> GetEventLog(GetEventLogParams parameters);
        Task<DeleteResult> Delete(ClearAllErrorsParams parameters);
    }
}
