/*
 * Checks ComputerDashboardService's disk dashboard and SQL wait time session calls after login.
 * The disk call's arguments arrive as ComputerId, BeginDate and EndDate, so there the start date
 * is named BeginDate. The wait time call sends it as StartDate.
 */
using System;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 7: one computer's dashboards (disk, SQL, virtual, waits, utilization, queries).
    /// </summary>
    public class ComputerDashboardServiceTests
    {
        [Fact]
        public async Task LoadsDiskDashboardAndWaitTimeSessions()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Dashboard/GetComputerDiskDashboardData", new { });
            api.Answer("api/ComputerPerformanceSnapshot/GetSQLWaitTimeSessions", new[] { new { }, new { } });
            var service = api.Service<ComputerDashboardService>();
            var start = new DateTime(2024, 3, 1);
            var end = new DateTime(2024, 3, 8);

            Assert.NotNull(await service.GetComputerDiskDashboardData(start, end, 5));
            // The body is checked for 6 as SQLServerInstanceId, 77 as SQLServerNotableQueryId, the
            // wait type as WaitType, and start as StartDate.
            var sessions = await service.GetSQLWaitTimeSessions(5, 6, 77, "LCK_M_X", start, end);

            var sent = api.Sent("api/Dashboard/GetComputerDiskDashboardData");
            Assert.Equal(5, sent.GetProperty("ComputerId").GetInt32());
            Assert.Equal(start, sent.GetProperty("BeginDate").GetDateTime());
            Assert.Equal(end, sent.GetProperty("EndDate").GetDateTime());
            sent = api.Sent("api/ComputerPerformanceSnapshot/GetSQLWaitTimeSessions");
            Assert.Equal(6, sent.GetProperty("SQLServerInstanceId").GetInt32());
            Assert.Equal(77, sent.GetProperty("SQLServerNotableQueryId").GetInt32());
            Assert.Equal("LCK_M_X", sent.GetProperty("WaitType").GetString());
            Assert.Equal(start, sent.GetProperty("StartDate").GetDateTime());
            // The route answers two empty objects, so two sessions must come back.
            Assert.Equal(2, sessions.Count);
        }
    }
}
