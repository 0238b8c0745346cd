/*
 * Pairs an entity id with a free-text EntityType string, null by default, and an
 * IncludeNonExistingValues flag that is false unless set.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.EntityAttributes
{
    /// <summary>
    /// Parameters posted to api/EntityAttributes/GetEntityAttributes.
    /// </summary>
    public class GetEntityAttributesParams
    {
        public int EntityId { get; set; }
        public string EntityType { get; set; }
        public bool IncludeNonExistingValues { get; set; }
    }
}
