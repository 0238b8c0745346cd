using System.Threading.Tasks;

using ZALNOVIO.Library.Models.Payloads;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of EchoService, as the host sees them.
    /// </summary>
    public interface IEchoService
    {
        Task<EchoTestGetResult> TestGet();
        Task<EchoTestDatabaseResult> TestDatabase();
    }
}
