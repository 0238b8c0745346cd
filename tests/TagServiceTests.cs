/*
 * Checks the tag client. All tags are fetched with GET, a tag is inserted from a bare name wrapped
 * as TagName, and a computer tag list is saved with an id. Both writes return Success and Message
 * from the reply rather than throwing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 28: tags.
    /// </summary>
    public class TagServiceTests
    {
        [Fact]
        public async Task GetsTagsInsertsByNameAndSavesComputerTagList()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Tag/GetAllTags", new[] { new { }, new { } });
            api.Answer("api/Tag/InsertTag", new { Success = true, Message = "created", Item = new { } });
            // This reply reports failure, so the update is expected to return Success false with
            // the message instead of raising an error.
            api.Answer("api/Tag/UpdateComputerTagList", new { Success = false, Message = "locked" });
            var service = api.Service<TagService>();

            Assert.Equal(2, (await service.GetAllTags()).Count);
            var inserted = await service.InsertTag("Production");
            var updated = await service.UpdateComputerTagList(8, new List<ComputerTag> { new ComputerTag(), new ComputerTag() });

            api.Sent("api/Tag/GetAllTags", "GET");
            Assert.Equal("Production", api.Sent("api/Tag/InsertTag").GetProperty("TagName").GetString());
            Assert.True(inserted.Success);
            Assert.Equal("created", inserted.Message);
            Assert.NotNull(inserted.Item);
            var sent = api.Sent("api/Tag/UpdateComputerTagList");
            // The first argument of UpdateComputerTagList goes out as TagId, with the list under
            // ComputerTagList.
            Assert.Equal(8, sent.GetProperty("TagId").GetInt32());
            Assert.Equal(2, sent.GetProperty("ComputerTagList").GetArrayLength());
            Assert.False(updated.Success);
            Assert.Equal("locked", updated.Message);
        }
    }
}
