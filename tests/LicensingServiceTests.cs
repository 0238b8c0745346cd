/*
 * Checks that the licensing clients still send their requests but report no valid licence whatever
 * the reply says. VerifyLicense gives IsValid false against an IsValid true reply, and
 * GetLicenseId gives null against a reply carrying an id. The remote client takes its base address
 * from an environment variable and is expected to throw when asking for a trial.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.ServiceParameters.Licensing;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 3: check the licence, get its id, ask for a trial (always refused here).
    /// </summary>
    public class LicensingServiceTests
    {
        [Fact]
        public async Task LicenceIsCheckedAndAlwaysRefused()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Licensing/VerifyLicense", new { IsValid = true });
            api.Answer("api/Licensing/GetLicenseId", new { LicenseId = "granted" });
            var licensing = api.Service<LicensingService>();

            Assert.False((await licensing.VerifyLicense()).IsValid);
            Assert.Null(await licensing.GetLicenseId());
            api.Sent("api/Licensing/VerifyLicense");
            api.Sent("api/Licensing/GetLicenseId");

            // It is set before the remote service is created, and it stays set for the rest of the
            // process.
            Environment.SetEnvironmentVariable("ZALNOVIO_LICENSING_SERVICE_URL", api.Url.ToString());
            var remote = api.Service<LicensingServiceRemote>();
            Assert.False((await remote.VerifyLicense(new VerifyLicenseParameters())).IsValid);
            // No reply is registered for this route, yet the request is still expected to be
            // recorded below.
            await Assert.ThrowsAsync<HttpRequestException>(() => remote.AcquireTrialLicense(new AcquireTrialLicenseParameters()));
            api.Sent("api/Licensing/AcquireTrialLicense");
        }
    }
}
