/*
 * Checks that the vCenter service lists vCenters, marks one deleted by id and inserts one, each
 * against an answer registered beforehand on a logged-in API host. The success flag, message and
 * item from each answer must come back unchanged on the returned results.
 */
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 30: vCenters.
    /// </summary>
    public class VMWareServiceTests
    {
        [Fact]
        public async Task ListsVCentersWrapsIdsAndInsertsOne()
        {
            using var api = await new ApiHost().LoggedIn();
            // Three empty objects are registered, so the list below must have a count of exactly
            // 3.
            api.Answer("api/VMWare/GetVCenters", new[] { new { }, new { }, new { } });
            api.Answer("api/VMWare/SetVMWareVCenterDeletedById", new { Success = true, Message = "gone" });
            api.Answer("api/VMWare/InsertVCenter", new { Success = true, Message = "added", Item = new { } });
            var service = api.Service<VMWareService>();

            Assert.Equal(3, (await service.GetVCenters()).Count);
            var deleted = await service.SetVMWareVCenterDeletedById(17);
            var inserted = await service.InsertVCenter(new VMWareVCenter());

            api.Sent("api/VMWare/GetVCenters");
            // The bare id 17 passed in must be sent wrapped in an object, under its Id property.
            Assert.Equal(17, api.Sent("api/VMWare/SetVMWareVCenterDeletedById").GetProperty("Id").GetInt32());
            Assert.True(deleted.Success);
            Assert.Equal("gone", deleted.Message);
            api.Sent("api/VMWare/InsertVCenter");
            Assert.True(inserted.Success);
            Assert.Equal("added", inserted.Message);
            Assert.NotNull(inserted.Item);
        }
    }
}
