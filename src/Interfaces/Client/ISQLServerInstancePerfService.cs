using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerInstancePerfService, as the host sees them.
    /// </summary>
    public interface ISQLServerInstancePerfService
    {
    }
}
