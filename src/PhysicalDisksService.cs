/*
 * Client wrapper for the physical disk endpoints: every method posts an IdParam to a route under
 * api/PhysicalDisks through the inherited PostAsync helper and returns the awaited result. The
 * same IdParam type carries a computer id, a logical disk id or a physical disk id, and only the
 * route decides which. Callers must therefore fill it with the id the chosen method expects.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Client.Services
{
    public class PhysicalDisksService : ClientServiceBase, IPhysicalDisksService
    {
        public PhysicalDisksService(ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        /// <summary>
        /// This is the only method here that returns a collection; the other three return a single
        /// object.
        /// </summary>
        public async Task<ObservableCollection<PhysicalDisks>> GetByComputerId(IdParam parameters)
        {
            return
                await
                PostAsync<IdParam, ObservableCollection<PhysicalDisks>>(
                    "api/PhysicalDisks/GetPhysicalDisksByComputerId",
                    parameters,
                    "There was an error loading the physical disk list.");
        }

        /// <summary>
        /// Looks up the physical disk behind a logical disk, so the id in parameters belongs to the
        /// logical disk, not the physical one. Its error text is identical to the one in GetById.
        /// </summary>
        public async Task<PhysicalDisks> GetByLogicalDiskId(IdParam parameters)
        {
            return
                await
                    PostAsync<IdParam, PhysicalDisks>(
                        "api/PhysicalDisks/GetPhysicalDiskByLogicalDiskId",
                        parameters,
                        "There was an error loading the physical disk information.");
        }

        public async Task<PhysicalDisks> GetById(IdParam parameters)
        {
            return
                await
                    PostAsync<IdParam, PhysicalDisks>(
                        "api/PhysicalDisks/GetPhysicalDiskById",
                        parameters,
                        "There was an error loading the physical disk information.");
        }

        public async Task<PhysicalDiskProperties> GetPhysicalDiskPropertiesById(IdParam parameters)
        {
            return
                await
                    PostAsync<IdParam, PhysicalDiskProperties>(
                        "api/PhysicalDisks/GetPhysicalDiskPropertiesById",
                        parameters,
                        "There was an error loading the physical disk properties.");
        }
    }
}
