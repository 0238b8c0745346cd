/*
 * Asynchronous contract for network adapters: every adapter with its IPs, per-computer adapter
 * lists and tree nodes keyed by ComputerId, and single adapters and their properties keyed by Id.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads.ServerExplorer;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of NetworkAdapterService, as the host sees them.
    /// </summary>
    public interface INetworkAdapterService
    {
        Task<ObservableCollection<NetworkAdapter>> GetAllNetworkAdaptersWithIPs();
        /// <summary>
        /// Returns NetworkAdapterNode items from the server explorer payloads rather than plain
        /// NetworkAdapter rows.
        /// </summary>
        Task<ObservableCollection<NetworkAdapterNode>> GetNetworkAdapterNodes(int ComputerId);
        Task<ObservableCollection<NetworkAdapter>> GetNetworkAdapters(int ComputerId);
        Task<NetworkAdapter> GetNetworkAdapterById(int Id);
        Task<NetworkAdapterProperties> GetNetworkAdapterPropertiesById(int Id);
    }
}
