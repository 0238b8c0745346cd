using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.Payloads.ServerExplorer;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.NetworkAdapter;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of NetworkAdapterService, as the host sees them.
    /// </summary>
    public interface INetworkAdapterService
    {
        Task<ObservableCollection<NetworkAdapter>> GetAllNetworkAdaptersWithIPs();
        Task<ObservableCollection<NetworkAdapterNode>> GetNetworkAdapterNodes(int ComputerId);
        Task<ObservableCollection<NetworkAdapter>> GetNetworkAdapters(int ComputerId);
        Task<NetworkAdapter> GetNetworkAdapterById(int Id);
        Task<NetworkAdapterProperties> GetNetworkAdapterPropertiesById(int Id);
    }
}
