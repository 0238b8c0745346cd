/*
 * Checks the roles client. All roles are fetched with GET, and a user or a role's computers are
 * linked by posting an id together with an id list in order. A role's users are asked for by
 * wrapping the role id. Counts, and the Success and Message of the computer link, come from the
 * replies set with Answer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 23: roles and their users and computers.
    /// </summary>
    public class RolesServiceTests
    {
        [Fact]
        public async Task LinksRolesToUsersAndComputers()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Roles/GetAllRoles", new[] { new { }, new { } });
            api.Answer("api/Roles/InsertUserRoles", new { });
            api.Answer("api/Roles/GetAssignedUsersForRole", new[] { new { }, new { }, new { } });
            api.Answer("api/Roles/InsertRoleComputers", new { Success = true, Message = "linked" });
            var service = api.Service<RolesService>();

            var roles = await service.GetAllRoles();
            // The reply for this call is an empty object and its result is not kept, so only the
            // posted body is checked.
            await service.InsertUserRoles(8, new List<int> { 1, 2 });
            var users = await service.GetAssignedUsersForRole(4);
            var linked = await service.InsertRoleComputers(4, new List<int> { 30, 31 });

            api.Sent("api/Roles/GetAllRoles", "GET");
            Assert.Equal(2, roles.Count);
            var userRoles = api.Sent("api/Roles/InsertUserRoles");
            Assert.Equal(8, userRoles.GetProperty("UserId").GetInt32());
            // Assert.Equal on sequences compares element by element, so the role ids must be sent
            // in the order given.
            Assert.Equal(new[] { 1, 2 }, userRoles.GetProperty("RoleIds").EnumerateArray().Select(e => e.GetInt32()));
            Assert.Equal(4, api.Sent("api/Roles/GetAssignedUsersForRole").GetProperty("RoleId").GetInt32());
            Assert.Equal(3, users.Count);
            var computers = api.Sent("api/Roles/InsertRoleComputers");
            Assert.Equal(4, computers.GetProperty("RoleId").GetInt32());
            // The computer ids are checked the same way, so 30 must precede 31 in the posted
            // ComputerIds.
            Assert.Equal(new[] { 30, 31 }, computers.GetProperty("ComputerIds").EnumerateArray().Select(e => e.GetInt32()));
            Assert.True(linked.Success);
            Assert.Equal("linked", linked.Message);
        }
    }
}
