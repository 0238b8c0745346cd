namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Entity Attribute, posted to api/EntityAttributes/SaveEntityAttribute.
    /// </summary>
    public class EntityAttribute
    {
    }
}
