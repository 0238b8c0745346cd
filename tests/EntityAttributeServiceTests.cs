/*
 * Reads, saves and deletes an entity's attributes through EntityAttributeService after login. The
 * read posts EntityType, EntityId and IncludeNonExistingValues, and the save posts an
 * EntityAttribute. The delete posts its id as Id, and both save and delete return the answered
 * Success and Message.
 */
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 15: entity attributes.
    /// </summary>
    public class EntityAttributeServiceTests
    {
        [Fact]
        public async Task ReadsSavesAndDeletesAttributesOfAnEntity()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/EntityAttributes/GetEntityAttributes", new[] { new { }, new { } });
            api.Answer("api/EntityAttributes/SaveEntityAttribute", new { Success = true, Message = "saved" });
            api.Answer("api/EntityAttributes/DeleteEntityAttributeById", new { Success = true, Message = "gone" });
            var service = api.Service<EntityAttributeService>();

            // The third argument, true, is checked below as IncludeNonExistingValues.
            var attributes = await service.GetEntityAttributes("Computer", 42, true);
            var saved = await service.SaveEntityAttribute(new EntityAttribute());
            var deleted = await service.DeleteEntityAttributeById(9);

            var query = api.Sent("api/EntityAttributes/GetEntityAttributes");
            Assert.Equal("Computer", query.GetProperty("EntityType").GetString());
            Assert.Equal(42, query.GetProperty("EntityId").GetInt32());
            Assert.True(query.GetProperty("IncludeNonExistingValues").GetBoolean());
            Assert.Equal(2, attributes.Count);
            // Only the save's POST method and bearer token are checked, not its body.
            api.Sent("api/EntityAttributes/SaveEntityAttribute");
            Assert.True(saved.Success);
            Assert.Equal("saved", saved.Message);
            Assert.Equal(9, api.Sent("api/EntityAttributes/DeleteEntityAttributeById").GetProperty("Id").GetInt32());
            Assert.True(deleted.Success);
            Assert.Equal("gone", deleted.Message);
        }
    }
}
