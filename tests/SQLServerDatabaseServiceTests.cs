/*
 * Checks five SQL Server database clients taken from one logged-in host. The database list posts a
 * computer id, and the audit flag update posts a list and passes through Success and Message. The
 * backup, metrics and performance clients post their parameter objects. Each list count follows
 * the array set with Answer, and the metrics reply is a single object.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabase;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseBackup;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseMetrics;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabasePerformance;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 25: SQL Server databases, backups, metrics, performance.
    /// </summary>
    public class SQLServerDatabaseServiceTests
    {
        [Fact]
        public async Task ListsDatabasesSavesAuditFlagAndLoadsBackupsMetricsPerformance()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/SqlServerDatabase/GetSqlServerDatabasesByComputerId", new[] { new { }, new { } });
            api.Answer("api/SqlServerDatabase/UpdateSQLServerIsAudited", new { Success = true, Message = "saved" });
            api.Answer("api/SqlServerDatabaseBackup/GetSQLServerDatabaseBackupsByDateRange", new[] { new { } });
            api.Answer("api/SqlServerDatabaseMetrics/GetLatestSqlServerDatabasesMetricsByDatabaseId", new { });
            api.Answer("api/SqlServerDatabasePerformance/GetSQLServerDatabasePerformanceByDateRange", new[] { new { }, new { }, new { } });
            var databases = api.Service<SQLServerDatabaseService>();
            // One start value is reused: the backup range ends a day later and the performance
            // range two hours later, so each recorded date can be compared exactly.
            var start = new DateTime(2024, 3, 1);

            Assert.Equal(2, (await databases.List(new GetSqlServerDatabasesByComputerIdParams { ComputerId = 7 })).Count);
            // The update takes a list, so its body goes out as a JSON array rather than an object.
            var saved = await databases.UpdateSQLServerIsAudited(new List<UpdateSQLServerIsAuditedParams> { new UpdateSQLServerIsAuditedParams { IsAudited = true } });
            var backups = await api.Service<SQLServerDatabaseBackupService>().GetSQLServerDatabaseBackupsByDateRange(new GetSQLServerDatabaseBackupsByDateRange { StartDate = start, EndDate = start.AddDays(1) });
            // GetLatest posts DatabaseId 12 and gets back one object, not a list.
            var metrics = await api.Service<SQLServerDatabaseMetricsService>().GetLatest(new GetLatestSqlServerDatabaseMetricsByDatabaseIdParams { DatabaseId = 12 });
            var samples = await api.Service<SQLServerDatabasePerformanceService>().GetByDateRange(new GetSQLServerDatabasePerformanceByDateRangeParams { StartDate = start, EndDate = start.AddHours(2) });

            Assert.Equal(7, api.Sent("api/SqlServerDatabase/GetSqlServerDatabasesByComputerId").GetProperty("ComputerId").GetInt32());
            // Indexing the recorded body with [0] reads the first array element, the single entry
            // whose IsAudited was set to true.
            Assert.True(api.Sent("api/SqlServerDatabase/UpdateSQLServerIsAudited")[0].GetProperty("IsAudited").GetBoolean());
            Assert.True(saved.Success);
            Assert.Equal("saved", saved.Message);
            Assert.Equal(start, api.Sent("api/SqlServerDatabaseBackup/GetSQLServerDatabaseBackupsByDateRange").GetProperty("StartDate").GetDateTime());
            Assert.Single(backups);
            Assert.Equal(12, api.Sent("api/SqlServerDatabaseMetrics/GetLatestSqlServerDatabasesMetricsByDatabaseId").GetProperty("DatabaseId").GetInt32());
            Assert.NotNull(metrics);
            // EndDate must equal start plus two hours, so the time of day has to survive
            // serialization, not just the date.
            Assert.Equal(start.AddHours(2), api.Sent("api/SqlServerDatabasePerformance/GetSQLServerDatabasePerformanceByDateRange").GetProperty("EndDate").GetDateTime());
            Assert.Equal(3, samples.Count);
        }
    }
}
