/*
 * Checks that each of the five object test methods posts its parameter object to the route named
 * Test followed by its kind, and returns a non-null result. The same kind list drives both the
 * reply registration and the body checks.
 */
using System.Text.Json;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 21: object tests (domain, MySQL, credential, computer, SQL Servers).
    /// </summary>
    public class ObjectTestServiceTests
    {
        [Fact]
        public async Task TestsEachKindOfObjectOnItsOwnRoute()
        {
            using var api = await new ApiHost().LoggedIn();
            foreach (var kind in new[] { "Domain", "MySQL", "Credential", "Computer", "SQLServers" })
            {
                // Each route gets an empty object reply. For example, kind MySQL gives
                // api/ObjectTest/TestMySQL, which TestMySQL must call.
                api.Answer("api/ObjectTest/Test" + kind, new { });
            }

            var service = api.Service<ObjectTestService>();

            Assert.NotNull(await service.TestDomain(new TestDomainParams()));
            Assert.NotNull(await service.TestMySQL(new TestMySQLParams()));
            Assert.NotNull(await service.TestCredential(new TestCredentialParams()));
            Assert.NotNull(await service.TestComputer(new TestComputerParams()));
            Assert.NotNull(await service.TestSQLServers(new TestSQLServersParams()));

            foreach (var kind in new[] { "Domain", "MySQL", "Credential", "Computer", "SQLServers" })
            {
                // Each body must be a JSON object, so every method sends its parameters even when
                // they are empty.
                Assert.Equal(JsonValueKind.Object, api.Sent("api/ObjectTest/Test" + kind).ValueKind);
            }
        }
    }
}
