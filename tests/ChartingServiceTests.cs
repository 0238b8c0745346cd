/*
 * Loads IIS web server performance chart data and chart pivot fields through ChartingService after
 * login. The first call takes plain arguments that must land in the body as ComputerId, StartDate,
 * EndDate and the SelectFields array in order. The second takes a params object whose
 * ChartFixedName is sent unchanged.
 */
using System;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.Charting;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 9: chart data.
    /// </summary>
    public class ChartingServiceTests
    {
        [Fact]
        public async Task LoadsIisChartAndPivotFields()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Charting/GetIISWebServerPerformanceChartData", new[] { new { }, new { } });
            api.Answer("api/Charting/GetChartPivotFieldsByChartFixedName", new[] { new { } });
            var service = api.Service<ChartingService>();
            var start = new DateTime(2024, 5, 1);
            var end = new DateTime(2024, 5, 2);

            var points = await service.GetIISWebServerPerformanceChartData(3, start, end, new[] { "Hits", "Bytes" });
            var fields = await service.GetChartPivotFieldsByChartFixedName(new GetChartPivotFieldsByChartFixedNameParams { ChartFixedName = "Cpu" });

            var sent = api.Sent("api/Charting/GetIISWebServerPerformanceChartData");
            Assert.Equal(3, sent.GetProperty("ComputerId").GetInt32());
            Assert.Equal(start, sent.GetProperty("StartDate").GetDateTime());
            Assert.Equal(end, sent.GetProperty("EndDate").GetDateTime());
            // Index 1 checks that the field order is kept: Hits at 0, Bytes at 1.
            Assert.Equal("Bytes", sent.GetProperty("SelectFields")[1].GetString());
            Assert.Equal(2, points.Count);
            Assert.Equal("Cpu", api.Sent("api/Charting/GetChartPivotFieldsByChartFixedName").GetProperty("ChartFixedName").GetString());
            // The pivot field answer holds one empty object, so exactly one item must come back.
            Assert.Single(fields);
        }
    }
}
