/*
 * Lists, inserts and deletes credentials through CredentialService after login. The list is a GET,
 * insert posts a new Credentials object, and delete posts its id as Id. Both write calls return
 * the answered Success and Message, and insert also returns its Item.
 */
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 13: credentials.
    /// </summary>
    public class CredentialServiceTests
    {
        [Fact]
        public async Task ListsInsertsAndDeletesCredentials()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Credential/GetCredentialsForDisplay", new[] { new { }, new { } });
            api.Answer("api/Credential/InsertCredential", new { Success = true, Message = "added", Item = new { } });
            api.Answer("api/Credential/DeleteCredentialById", new { Success = false, Message = "in use" });
            var service = api.Service<CredentialService>();

            Assert.Equal(2, (await service.GetCredentialsForDisplay()).Count);
            var insert = await service.InsertCredential(new Credentials());
            // The delete answer has Success false, to show that a refusal comes back as a result
            // with its message instead of an exception.
            var delete = await service.DeleteCredentialById(5);

            api.Sent("api/Credential/GetCredentialsForDisplay", "GET");
            api.Sent("api/Credential/InsertCredential");
            Assert.True(insert.Success);
            Assert.Equal("added", insert.Message);
            Assert.NotNull(insert.Item);
            Assert.Equal(5, api.Sent("api/Credential/DeleteCredentialById").GetProperty("Id").GetInt32());
            Assert.False(delete.Success);
            Assert.Equal("in use", delete.Message);
        }
    }
}
