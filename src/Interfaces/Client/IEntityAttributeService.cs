/*
 * Asynchronous contract for entity attributes, which are addressed by an entity type string plus
 * an entity id: attributes are listed, saved one at a time, or deleted by their own id.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of EntityAttributeService, as the host sees them.
    /// </summary>
    public interface IEntityAttributeService
    {
        Task<DeleteResult> DeleteEntityAttributeById(int id);
        /// <summary>
        /// includeNonExistingValues defaults to false, so callers that leave it out pass false.
        /// </summary>
        Task<ObservableCollection<EntityAttribute>> GetEntityAttributes(string entityType, int entityId, bool includeNonExistingValues = false);
        Task<SaveResult> SaveEntityAttribute(EntityAttribute attribute);
    }
}
