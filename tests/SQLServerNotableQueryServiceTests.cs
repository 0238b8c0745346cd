/*
 * Checks the notable query clients. A token search turns fourteen positional arguments into a body
 * with named properties, and the alias update returns Success, Message and Item from the reply.
 * The plan, index and query store clients post their parameter objects with the ids given. All
 * five clients come from one logged-in host.
 */
using System;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueryIndex;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerQueryStores;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 27: notable queries, plans, indexes, query store.
    /// </summary>
    public class SQLServerNotableQueryServiceTests
    {
        [Fact]
        public async Task SearchesQueriesUpdatesAliasAndLoadsPlanIndexesAndQueryStore()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/SqlServerNotableQueries/GetSQLServerNotableQuery_SearchByTokens", new[] { new { }, new { } });
            api.Answer("api/SqlServerNotableQueries/UpdateQueryAlias", new { Success = true, Message = "renamed", Item = new { } });
            api.Answer("api/SqlServerNotablePlan/GetNotableQueryPlanById", new { });
            api.Answer("api/SqlServerNotableQueryIndex/GetSqlServerNotableQueryIndexesByNotableQueryId", new[] { new { } });
            api.Answer("api/SqlServerQueryStore/GetQueryById", new { });
            var service = api.Service<SQLServerNotableQueryService>();
            var begin = new DateTime(2024, 2, 3);

            // Of the fourteen arguments, the test reads back BeginDate, instance id 5, Tokens,
            // SearchObjectName, ResultLimit 50, MinLogicalReads 100, and the trailing 9 and 11 as
            // notable query and database ids. The value 2 and the four zeros are passed but not
            // checked.
            var found = await service.GetSQLServerNotableQuery_SearchByTokens(begin, begin.AddDays(1), 5, "select", "dbo.Orders", 50, 2, 100, 0, 0, 0, 0, 9, 11);
            // The method name differs from its route: UpdateSQLServerNotableQueryAlias posts to
            // UpdateQueryAlias.
            var saved = await service.UpdateSQLServerNotableQueryAlias(new UpdateQueryAliasParams { Alias = "slow" });
            Assert.NotNull(await api.Service<SQLServerNotablePlanService>().GetNotableQueryPlanById(new IdParam { Id = 21 }));
            var indexes = await api.Service<SQLServerNotableQueryIndexService>().ListByNotableQueryId(new GetSqlServerNotableQueryIndexesByNotableQueryIdParams { NotableQueryId = 9 });
            Assert.NotNull(await api.Service<SQLServerQueryStoreService>().GetQueryById(new GetQueryStoreQueryByIdParams { Id = 33 }));

            var search = api.Sent("api/SqlServerNotableQueries/GetSQLServerNotableQuery_SearchByTokens");
            Assert.Equal(begin, search.GetProperty("BeginDate").GetDateTime());
            Assert.Equal(5, search.GetProperty("SQLServerInstanceId").GetInt32());
            Assert.Equal("select", search.GetProperty("Tokens").GetString());
            Assert.Equal("dbo.Orders", search.GetProperty("SearchObjectName").GetString());
            Assert.Equal(50, search.GetProperty("ResultLimit").GetInt32());
            // MinLogicalReads is read with GetInt64, so the body may carry it as any integer that
            // fits in a long.
            Assert.Equal(100, search.GetProperty("MinLogicalReads").GetInt64());
            Assert.Equal(9, search.GetProperty("SQLServerNotableQueryId").GetInt32());
            Assert.Equal(11, search.GetProperty("SQLServerDatabaseId").GetInt32());
            Assert.Equal(2, found.Count);
            Assert.Equal("slow", api.Sent("api/SqlServerNotableQueries/UpdateQueryAlias").GetProperty("Alias").GetString());
            Assert.True(saved.Success);
            Assert.Equal("renamed", saved.Message);
            Assert.NotNull(saved.Item);
            // The plan request keeps the IdParam name Id, and 21 differs from every other id sent,
            // so a mixed-up body would not pass.
            Assert.Equal(21, api.Sent("api/SqlServerNotablePlan/GetNotableQueryPlanById").GetProperty("Id").GetInt32());
            Assert.Equal(9, api.Sent("api/SqlServerNotableQueryIndex/GetSqlServerNotableQueryIndexesByNotableQueryId").GetProperty("NotableQueryId").GetInt32());
            Assert.Single(indexes);
            // The query store lookup is likewise wrapped as Id, here 33.
            Assert.Equal(33, api.Sent("api/SqlServerQueryStore/GetQueryById").GetProperty("Id").GetInt32());
        }
    }
}
