/*
 * Checks that the event log client sends a JSON object body to both the paged read route and the
 * clear-all-errors route. It returns the three entries set as the read reply and passes through
 * the Success and Message of the clear reply. Replies are registered with Answer before the calls,
 * and bodies are read back with Sent afterwards.
 */
using System.Text.Json;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.EventLog;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 16: event log, read and clear.
    /// </summary>
    public class EventLogServiceTests
    {
        [Fact]
        public async Task ReadsThePagedLogAndClearsAllErrors()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/EventLog/GetEventLogPaged", new[] { new { }, new { }, new { } });
            api.Answer("api/EventLog/ClearAllErrors", new { Success = true, Message = "cleared" });
            var service = api.Service<EventLogService>();

            var log = await service.GetEventLog(new GetEventLogParams());
            var cleared = await service.Delete(new ClearAllErrorsParams());

            Assert.Equal(JsonValueKind.Object, api.Sent("api/EventLog/GetEventLogPaged").ValueKind);
            // The count comes from the reply array of three empty objects, not from anything in
            // the request.
            Assert.Equal(3, log.Count);
            Assert.Equal(JsonValueKind.Object, api.Sent("api/EventLog/ClearAllErrors").ValueKind);
            Assert.True(cleared.Success);
            Assert.Equal("cleared", cleared.Message);
        }
    }
}
