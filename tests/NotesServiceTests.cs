/*
 * Checks the notes client. Listing by entity posts EntityId and EntityType as given, and inserting
 * posts the note and returns Success, Message and Item from the reply. Listing note types sends no
 * body. Counts follow the reply arrays: two notes and three types.
 */
using System.Text.Json;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Notes;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 20: notes.
    /// </summary>
    public class NotesServiceTests
    {
        [Fact]
        public async Task ListsNotesOfAnEntityInsertsANoteAndListsNoteTypes()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Notes/GetNotesByEntityAndType", new[] { new { }, new { } });
            api.Answer("api/Notes/InsertNote", new { Success = true, Message = "added", Item = new { } });
            api.Answer("api/Notes/GetNoteTypes", new[] { new { }, new { }, new { } });
            var service = api.Service<NotesService>();

            // EntityType is a free string, and the test only checks that Computer reaches the body
            // unchanged.
            var notes = await service.GetNotesByEntityAndType(new GetNotesByEntityAndTypeParams { EntityId = 12, EntityType = "Computer" });
            var inserted = await service.InsertNote(new Notes());
            var types = await service.GetNoteTypes();

            var query = api.Sent("api/Notes/GetNotesByEntityAndType");
            Assert.Equal(12, query.GetProperty("EntityId").GetInt32());
            Assert.Equal("Computer", query.GetProperty("EntityType").GetString());
            Assert.Equal(2, notes.Count);
            // Only the presence of an insert request is checked, since an empty note is sent and
            // no field values are compared.
            api.Sent("api/Notes/InsertNote");
            Assert.True(inserted.Success);
            Assert.Equal("added", inserted.Message);
            Assert.NotNull(inserted.Item);
            Assert.Equal(JsonValueKind.Undefined, api.Sent("api/Notes/GetNoteTypes").ValueKind);
            Assert.Equal(3, types.Count);
        }
    }
}
