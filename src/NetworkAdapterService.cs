/*
 * Reads network adapter data through the NetworkAdapters API: all adapters with their IPs, adapter
 * nodes and adapters for one computer, and a single adapter or its properties by id. All calls are
 * POSTs through the ClientServiceBase helper. Each int argument is wrapped in a small parameter
 * object built inline.
 */
using System;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.Payloads.ServerExplorer;
using ZALNOVIO.Library.Models.ServiceParameters.API.NetworkAdapter;
using Prism.Events;
using Prism.Logging;
using System.Collections.ObjectModel;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Client.Services
{
    public class NetworkAdapterService : ClientServiceBase, INetworkAdapterService
    {
        #region Constructor

        public NetworkAdapterService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        #endregion

        #region Network Adapter

        /// <summary>
        /// Posts with no body and no priority.
        /// </summary>
        public async Task<ObservableCollection<NetworkAdapter>> GetAllNetworkAdaptersWithIPs()
        {
            return await PostAsync<ObservableCollection<NetworkAdapter>>("api/NetworkAdapters/GetAllNetworkAdaptersWithIPs", "There was an error loading the network adapters.");
        }

        /// <summary>
        /// Wraps ComputerId in GetNetworkAdapterNodesByComputerIdParams and returns node objects.
        /// </summary>
        public async Task<ObservableCollection<NetworkAdapterNode>> GetNetworkAdapterNodes(int ComputerId)
        {
            return await PostAsync<GetNetworkAdapterNodesByComputerIdParams, ObservableCollection<NetworkAdapterNode>>("api/NetworkAdapters/GetNetworkAdapterNodesByComputerId", new GetNetworkAdapterNodesByComputerIdParams() { ComputerId = ComputerId }, "There was an error loading the network adapters.", Priority.High);
        }

        /// <summary>
        /// Reuses GetNetworkAdapterNodesByComputerIdParams as its body but calls a different route
        /// and returns NetworkAdapter items instead of nodes.
        /// </summary>
        public async Task<ObservableCollection<NetworkAdapter>> GetNetworkAdapters(int ComputerId)
        {
            return await PostAsync<GetNetworkAdapterNodesByComputerIdParams, ObservableCollection<NetworkAdapter>>("api/NetworkAdapters/GetNetworkAdaptersByComputerId", new GetNetworkAdapterNodesByComputerIdParams() { ComputerId = ComputerId }, "There was an error loading the network adapter list.", Priority.High);
        }

        /// <summary>
        /// Shares the error text "network adapter list" with GetNetworkAdapters and
        /// GetNetworkAdapterPropertiesById, so a logged failure does not show which call failed.
        /// </summary>
        public async Task<NetworkAdapter> GetNetworkAdapterById(int Id)
        {
            return await PostAsync<GetNetworkAdapterByIdParams, NetworkAdapter>("api/NetworkAdapters/GetNetworkAdapterById", new GetNetworkAdapterByIdParams() { Id = Id }, "There was an error loading the network adapter list.", Priority.High);
        }

        /// <summary>
        /// Sends the id in its own properties parameter type and returns a NetworkAdapterProperties
        /// object rather than the adapter itself.
        /// </summary>
        public async Task<NetworkAdapterProperties> GetNetworkAdapterPropertiesById(int Id)
        {
            return await PostAsync<GetNetworkAdapterPropertiesByIdParams, NetworkAdapterProperties>("api/NetworkAdapters/GetNetworkAdapterPropertiesById", new GetNetworkAdapterPropertiesByIdParams() { Id = Id }, "There was an error loading the network adapter list.", Priority.High);
        }

        #endregion
    }
}
