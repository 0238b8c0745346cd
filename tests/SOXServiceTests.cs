/*
 * Checks the SOX client. The audit reference grid posts its six positional arguments under named
 * properties, and the instance permission audit posts a database id with a date range. Saving an
 * audit file path returns Success, Message and Item from the reply. Counts follow the reply
 * arrays.
 */
using System;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 24: SOX audit paths, history and audits.
    /// </summary>
    public class SOXServiceTests
    {
        [Fact]
        public async Task LoadsAuditsAndHistoryAndSavesAnAuditPath()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/SOX/GetAuditReferenceGridDisplay", new[] { new { }, new { } });
            api.Answer("api/SOX/GetSQLServerInstancePermissionAuditByDatabaseId", new[] { new { } });
            api.Answer("api/SOX/InsertAuditFilePath", new { Success = true, Message = "stored", Item = new { } });
            var service = api.Service<SOXService>();
            var begin = new DateTime(2024, 5, 1);
            var end = new DateTime(2024, 5, 31);

            // Arguments map in order to BeginDate, EndDate, OnlyShowMissingAuditReferences,
            // AuditReferenceTypeId 2, DomainId 3 and ComputerId 4.
            var references = await service.GetAuditReferenceGridDisplay(begin, end, true, 2, 3, 4);
            // The same begin and end go out here as StartDate and EndDate, and the id goes out as
            // SqlServerDatabaseId.
            var permissions = await service.GetSQLServerInstancePermissionAuditByDatabaseId(15, begin, end);
            var saved = await service.InsertAuditFilePath(new AuditFilePath());

            var grid = api.Sent("api/SOX/GetAuditReferenceGridDisplay");
            Assert.Equal(begin, grid.GetProperty("BeginDate").GetDateTime());
            Assert.Equal(end, grid.GetProperty("EndDate").GetDateTime());
            Assert.True(grid.GetProperty("OnlyShowMissingAuditReferences").GetBoolean());
            Assert.Equal(2, grid.GetProperty("AuditReferenceTypeId").GetInt32());
            Assert.Equal(3, grid.GetProperty("DomainId").GetInt32());
            Assert.Equal(4, grid.GetProperty("ComputerId").GetInt32());
            Assert.Equal(2, references.Count);
            var audit = api.Sent("api/SOX/GetSQLServerInstancePermissionAuditByDatabaseId");
            Assert.Equal(15, audit.GetProperty("SqlServerDatabaseId").GetInt32());
            Assert.Equal(begin, audit.GetProperty("StartDate").GetDateTime());
            Assert.Equal(end, audit.GetProperty("EndDate").GetDateTime());
            Assert.Single(permissions);
            // The file path body is only checked to have been sent, since an empty AuditFilePath
            // is posted.
            api.Sent("api/SOX/InsertAuditFilePath");
            Assert.True(saved.Success);
            Assert.Equal("stored", saved.Message);
            Assert.NotNull(saved.Item);
        }
    }
}
