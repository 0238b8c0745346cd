/*
 * Loads a user's domains and a domain by name through DomainService after login, checking UserId
 * and Name in the request bodies.
 */
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.Domain;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 14: domains.
    /// </summary>
    public class DomainServiceTests
    {
        [Fact]
        public async Task LoadsUserDomainsAndDomainByName()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Domain/GetUserDomains", new[] { new { }, new { } });
            api.Answer("api/Domain/GetDomainByName", new { });
            var service = api.Service<DomainService>();

            var given = await service.GetUserDomains(new GetUserDomainsParams { UserId = 5 });
            Assert.Equal(5, api.Sent("api/Domain/GetUserDomains").GetProperty("UserId").GetInt32());
            // Called without params, GetUserDomains sends UserId 1, as the next assert shows.
            await service.GetUserDomains();
            Assert.Equal(1, api.Sent("api/Domain/GetUserDomains").GetProperty("UserId").GetInt32());
            Assert.NotNull(await service.GetDomainByName("corp"));

            Assert.Equal("corp", api.Sent("api/Domain/GetDomainByName").GetProperty("Name").GetString());
            // given comes from the first call, made with UserId 5, and that answer holds two
            // items.
            Assert.Equal(2, given.Count);
        }
    }
}
