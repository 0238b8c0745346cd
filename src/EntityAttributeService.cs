/*
 * Wraps the entity attribute endpoints of the web API. Each method either packs its arguments into
 * a request object or sends the attribute as it is. It then awaits the base class's PostAsync with
 * a route under api/EntityAttributes and an error text. The class keeps no state of its own, so
 * its three calls are independent and may be made in any order.
 */
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.EntityAttributes;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;

namespace ZALNOVIO.Client.Services
{
    public class EntityAttributeService : ClientServiceBase, IEntityAttributeService
    {
        /// <summary>
        /// Only forwards its dependencies to ClientServiceBase and sets no ServiceUri, unlike
        /// LicensingServiceRemote.
        /// </summary>
        public EntityAttributeService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper) { }

        public async Task<DeleteResult> DeleteEntityAttributeById(int id)
        {
            var param = new IdParam { Id = id };
            return await PostAsync<IdParam, DeleteResult>("api/EntityAttributes/DeleteEntityAttributeById", param, "There was an error deleting the entity attribute.");
        }

        public async Task<ObservableCollection<EntityAttribute>> GetEntityAttributes(string entityType, int entityId, bool includeNonExistingValues = false)
        {
            // includeNonExistingValues defaults to false, and entityType is sent exactly as given;
            // nothing on this side checks it.
            var param = new GetEntityAttributesParams { EntityId = entityId, EntityType = entityType, IncludeNonExistingValues = includeNonExistingValues };
            return await PostAsync<GetEntityAttributesParams, ObservableCollection<EntityAttribute>>("api/EntityAttributes/GetEntityAttributes", param, "There was an error retrieving the entity attributes.");
        }

        public async Task<SaveResult> SaveEntityAttribute(EntityAttribute attribute)
        {
            return await PostAsync<EntityAttribute, SaveResult>("api/EntityAttributes/SaveEntityAttribute", attribute, "There was an error saving the entity attribute.");
        }
    }
}
