/*
 * Checks that the logical disk client wraps a single id as LogicalDiskId and posts a computer id
 * with a date range unchanged. It also checks that the physical disk client posts an IdParam as it
 * is. Each result count follows the array length set with Answer, and both services come from the
 * same logged-in host.
 */
using System;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;
using ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 18: logical and physical disks.
    /// </summary>
    public class LogicalDisksServiceTests
    {
        [Fact]
        public async Task LoadsLogicalDisksAndThePhysicalDisksOfAComputer()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/LogicalDisks/GetLogicalDiskById", new { });
            api.Answer("api/LogicalDisks/GetPerformanceByComputerAndDateRange", new[] { new { }, new { } });
            api.Answer("api/PhysicalDisks/GetPhysicalDisksByComputerId", new[] { new { }, new { }, new { } });
            var logical = api.Service<LogicalDisksService>();
            var physical = api.Service<PhysicalDisksService>();
            // A midnight start with an end two days later lets the range be compared exactly after
            // the round trip.
            var start = new DateTime(2024, 3, 1);

            var disk = await logical.GetById(11);
            var history = await logical.GetPerformanceByComputerAndDateRange(new GetPerformanceByComputerAndDateRangeParams { ComputerId = 7, StartDate = start, EndDate = start.AddDays(2) });
            var disks = await physical.GetByComputerId(new IdParam { Id = 7 });

            Assert.Equal(11, api.Sent("api/LogicalDisks/GetLogicalDiskById").GetProperty("LogicalDiskId").GetInt32());
            Assert.NotNull(disk);
            var range = api.Sent("api/LogicalDisks/GetPerformanceByComputerAndDateRange");
            Assert.Equal(7, range.GetProperty("ComputerId").GetInt32());
            // GetDateTime on the recorded body must give back the same value, so the serialized
            // date has to parse back without any shift in time.
            Assert.Equal(start, range.GetProperty("StartDate").GetDateTime());
            Assert.Equal(start.AddDays(2), range.GetProperty("EndDate").GetDateTime());
            Assert.Equal(2, history.Count);
            // The physical disk request keeps the IdParam property name Id, whereas the logical
            // disk lookup above renames its id to LogicalDiskId.
            Assert.Equal(7, api.Sent("api/PhysicalDisks/GetPhysicalDisksByComputerId").GetProperty("Id").GetInt32());
            Assert.Equal(3, disks.Count);
        }
    }
}
