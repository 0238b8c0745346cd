/*
 * Covers behaviour shared by services built from one ApiHost, which all get the same
 * FormsAuthenticationAssistant, so one login through AccountService authenticates the others. The
 * tests also fix how failures surface. Depending on the method, a call returns null or throws
 * HttpRequestException, and ErrorCount grows unless the method leaves it alone. The log line reads
 * category, priority, then message, and ServiceErrorEvent, ShowMessageBoxEvent or neither is
 * published. The last test follows the helper's refresh timer through a refused refresh and the
 * next login.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Interfaces.EventsAndNotifications;
using ZALNOVIO.Library.Models.ServiceParameters.API.Charting;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerNotableQueries;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// The rules every job rests on: the shared session, and how a failed call is reported.
    /// </summary>
    public class ClientServiceBaseTests
    {
        [Fact]
        public async Task OneLoginAuthenticatesEveryServiceOfTheHelper()
        {
            using var api = new ApiHost();
            api.Answer("api/Computer/Get", new object[0]);
            var computers = api.Service<ComputerService>();
            // Before any login the call fails, and the server records the request's Auth as
            // "none".
            await Assert.ThrowsAsync<HttpRequestException>(() => computers.GetComputers());
            Assert.Equal("none", api.Server.Requests[0].Auth);

            var login = await api.Service<AccountService>().Login("admin", "secret");
            // computers was built before the login yet now succeeds with the login's token,
            // because both services share api.Helper.
            Assert.Empty(await computers.GetComputers());
            Assert.Equal("Bearer " + login.AccessToken, api.Server.Requests[^1].Auth);
        }

        [Fact]
        public async Task FailureThrowsOrFallsBackAndCountsUnlessTold()
        {
            using var api = await new ApiHost().LoggedIn();
            var configuration = api.Service<ConfigurationService>();
            // No answer file is written for this route, and the test expects the server's 404 to
            // come back as null. ErrorCount must then be 1, with an Exception/High log line that
            // mentions 404.
            Assert.Null(await configuration.GetApplicationVersion());
            Assert.Equal(1, configuration.ErrorCount);
            Assert.Contains(api.Logged, line => line.StartsWith("Exception High There was an error retrieving the Application Version.") && line.Contains("404"));

            var computers = api.Service<ComputerService>();
            // The same missing-route failure throws here instead of returning null. It still
            // counts one error but logs with Medium priority.
            await Assert.ThrowsAsync<HttpRequestException>(() => computers.GetComputerById(3));
            Assert.Equal(1, computers.ErrorCount);
            Assert.Contains(api.Logged, line => line.StartsWith("Exception Medium There was an error loading computer 3."));

            var alerts = api.Service<AlertEngineService>();
            await Assert.ThrowsAsync<HttpRequestException>(() => alerts.GetAlertDefinitionByName("cpu"));
            await Assert.ThrowsAsync<HttpRequestException>(() => alerts.GetAlertOperatorGroupByName("ops"));
            // These two by-name lookups throw but leave ErrorCount at 0.
            Assert.Equal(0, alerts.ErrorCount);
        }

        [Fact]
        public async Task FailurePublishesTheRightEvent()
        {
            using var api = await new ApiHost().LoggedIn();
            var published = new List<string>();
            api.Events.GetEvent<ServiceErrorEvent>().Subscribe(message => published.Add("error: " + message));
            api.Events.GetEvent<ShowMessageBoxEvent>().Subscribe(message => published.Add("box: " + message));

            await Assert.ThrowsAsync<HttpRequestException>(() => api.Service<ChartingService>().GetComputerPerformanceCharting(new GetComputerChartDataParamsBase()));
            // A charting failure publishes only ServiceErrorEvent, carrying the method's own
            // message.
            Assert.Equal(new[] { "error: There was an error loading the computer performance data." }, published);

            published.Clear();
            await Assert.ThrowsAsync<HttpRequestException>(() => api.Service<ComputerService>().GetComputers());
            // A computer list failure publishes only ShowMessageBoxEvent.
            Assert.Equal(new[] { "box: There was an error loading the computer list." }, published);

            published.Clear();
            var queries = api.Service<SQLServerNotableQueryService>();
            // With showMessageBoxOnError false, neither event is published, but the call still
            // throws.
            await Assert.ThrowsAsync<HttpRequestException>(() => queries.GetNotableQueryById(new GetNotableQueryByIdParams(), showMessageBoxOnError: false));
            Assert.Empty(published);
        }

        [Fact]
        public async Task RefreshTimerReplacesTheTokens()
        {
            // A 61-second lifetime is expected to trigger a refresh within the loop's 100 polls of
            // 100 ms each, about 10 seconds.
            using var api = new ApiHost(expiresIn: 61);
            var login = await api.Service<AccountService>().Login("admin", "secret");

            // Polls until the helper's refresh token changes or 100 tries pass; the asserts below
            // fail if no refresh happened.
            for (var waited = 0; api.Helper.RefreshToken == login.RefreshToken && waited < 100; waited++)
            {
                await Task.Delay(100);
            }

            // Index 0 is the login, so the refresh must be the very next request, with the old
            // refresh token as its only body field.
            var refresh = api.Server.Requests[1];
            Assert.Equal("api/Account/RefreshLogin", refresh.Route);
            Assert.Equal("{\"RefreshToken\":\"" + login.RefreshToken + "\"}", refresh.Body);
            Assert.NotEqual(login.AccessToken, api.Helper.AuthToken);
            Assert.NotEqual(login.RefreshToken, api.Helper.RefreshToken);

            // A refused refresh is reported and stops the timer until the next Login starts it.
            api.Helper.RefreshToken = "revoked";
            // Three seconds let the timer try the revoked token; exactly one such request shows it
            // did not retry.
            await Task.Delay(3000);
            Assert.Single(api.Server.Requests, r => r.Body.Contains("revoked"));
            Assert.Contains(api.Logged, m => m.Contains("There was an error refreshing the access token."));
            login = await api.Service<AccountService>().Login("admin", "secret");
            // After the new login the timer runs again and must send the new refresh token within
            // two seconds.
            await Task.Delay(2000);
            Assert.Contains(api.Server.Requests, r => r.Body.Contains(login.RefreshToken));
        }
    }
}
