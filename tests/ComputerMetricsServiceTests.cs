/*
 * Covers three services that each take a params object: ComputerMetricsService,
 * ComputerPropertiesService and ComputerPerformanceService. All are built from the same logged-in
 * host, so each request must carry the session token that Sent checks. The properties call sends
 * ComputerId and the performance call sends the given date range. The result counts follow the
 * answered arrays.
 */
using System;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMetrics;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerPerformance;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 11: a computer's metrics, properties and performance history.
    /// </summary>
    public class ComputerMetricsServiceTests
    {
        [Fact]
        public async Task LoadsMetricsPropertiesAndPerformanceHistory()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/ComputerMetrics/GetComputerMetricsHistory", new[] { new { }, new { } });
            api.Answer("api/ComputerMetrics/GetComputerPropertiesByComputerId", new { });
            api.Answer("api/ComputerPerformance/GetComputerPerformanceByDateRange", new[] { new { } });
            var start = new DateTime(2024, 6, 1);

            // A default params object is enough here; only the request itself and the two answered
            // items are checked.
            var metrics = await api.Service<ComputerMetricsService>().GetHistory(new GetComputerMetricsHistoryParams());
            var properties = await api.Service<ComputerPropertiesService>().GetByComputerId(new GetComputerPropertiesByComputerIdParams { ComputerId = 8 });
            var performance = await api.Service<ComputerPerformanceService>().GetHistory(new GetComputerPerformanceByDateRangeParams { StartDate = start, EndDate = start.AddDays(1) });

            // Called only for its asserts, that the request was a POST with the bearer token.
            api.Sent("api/ComputerMetrics/GetComputerMetricsHistory");
            Assert.Equal(2, metrics.Count);
            Assert.Equal(8, api.Sent("api/ComputerMetrics/GetComputerPropertiesByComputerId").GetProperty("ComputerId").GetInt32());
            Assert.NotNull(properties);
            var sent = api.Sent("api/ComputerPerformance/GetComputerPerformanceByDateRange");
            Assert.Equal(start, sent.GetProperty("StartDate").GetDateTime());
            // start.AddDays(1) is 2 June 2024, so EndDate must be one day after StartDate.
            Assert.Equal(start.AddDays(1), sent.GetProperty("EndDate").GetDateTime());
            Assert.Single(performance);
        }
    }
}
