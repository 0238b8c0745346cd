/*
 * Checks the SQL Server instance client. Listing all instances sends a request, while the metrics
 * and deadlock calls wrap a bare id, or an id with two dates, into bodies with
 * SqlServerInstanceId, BeginDate and EndDate. The performance client is only created, not called.
 */
using System;
using System.Threading.Tasks;

using Xunit;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 26: SQL Server instances, metrics, deadlocks.
    /// </summary>
    public class SQLServerInstanceServiceTests
    {
        [Fact]
        public async Task ListsInstancesAndWrapsIdsAndDatesForMetricsAndDeadlocks()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/SqlServerInstance/GetAllSqlServerInstances", new[] { new { }, new { } });
            api.Answer("api/SqlServerInstance/GetLatestSQLServerInstanceMetrics", new { });
            api.Answer("api/SqlServerInstance/GetSQLServerDeadlocksByDateRange", new[] { new { }, new { }, new { } });
            var service = api.Service<SQLServerInstanceService>();
            Assert.NotNull(api.Service<SQLServerInstancePerfService>());
            // This begin value carries hours, minutes and seconds, so the round-trip check also
            // covers the time of day.
            var begin = new DateTime(2024, 5, 6, 7, 8, 9);

            Assert.Equal(2, (await service.ListAll()).Count);
            Assert.NotNull(await service.GetLatestSqlServerInstanceMetrics(31));
            var deadlocks = await service.GetSQLServerDeadlocksByDateRange(44, begin, begin.AddDays(2));

            // For the list route only the presence of a request is checked, with no method given
            // and no body inspected.
            api.Sent("api/SqlServerInstance/GetAllSqlServerInstances");
            Assert.Equal(31, api.Sent("api/SqlServerInstance/GetLatestSQLServerInstanceMetrics").GetProperty("SqlServerInstanceId").GetInt32());
            var sent = api.Sent("api/SqlServerInstance/GetSQLServerDeadlocksByDateRange");
            Assert.Equal(44, sent.GetProperty("SqlServerInstanceId").GetInt32());
            Assert.Equal(begin, sent.GetProperty("BeginDate").GetDateTime());
            Assert.Equal(begin.AddDays(2), sent.GetProperty("EndDate").GetDateTime());
            Assert.Equal(3, deadlocks.Count);
        }
    }
}
