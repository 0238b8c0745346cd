/*
 * Checks that the worker operation service fetches one operation by id, lists the non-system
 * operations and updates one, each against an answer registered on a logged-in API host. The
 * answers are set up first, then the calls run, then the request bodies and results are checked.
 */
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 32: worker operations.
    /// </summary>
    public class WorkerOperationServiceTests
    {
        [Fact]
        public async Task LoadsOperationsByIdAndListAndUpdatesOne()
        {
            using var api = await new ApiHost().LoggedIn();
            // A single empty object, so only that the result is not null can be checked.
            api.Answer("api/WorkerOperation/GetWorkerOperationById", new { });
            api.Answer("api/WorkerOperation/GetNonSystemWorkerOperation", new[] { new { }, new { } });
            api.Answer("api/WorkerOperation/Update", new { Success = true, Message = "updated", Item = new { } });
            var service = api.Service<WorkerOperationService>();

            Assert.NotNull(await service.GetWorkerOperationById(26));
            Assert.Equal(2, (await service.GetNonSystemWorkerOperation()).Count);
            var updated = await service.Update(new WorkerOperation());

            // The id 26 passed as a plain argument must be sent under the Id property of the
            // request body.
            Assert.Equal(26, api.Sent("api/WorkerOperation/GetWorkerOperationById").GetProperty("Id").GetInt32());
            api.Sent("api/WorkerOperation/GetNonSystemWorkerOperation");
            api.Sent("api/WorkerOperation/Update");
            Assert.True(updated.Success);
            Assert.Equal("updated", updated.Message);
            Assert.NotNull(updated.Item);
        }
    }
}
