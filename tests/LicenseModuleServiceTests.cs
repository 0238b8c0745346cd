/*
 * Checks the licence module client. The full list is fetched with GET, and a computer's modules
 * are asked for by wrapping the bare id as ComputerId. Saving sends the id with the module list
 * and returns the reply's Success, Message and Item. Each asserted count matches the length of the
 * array set with Answer for that route.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 17: licence modules of computers.
    /// </summary>
    public class LicenseModuleServiceTests
    {
        [Fact]
        public async Task LoadsAndSavesTheModulesOfAComputer()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/LicenseModule/GetAllLicenseModule", new[] { new { }, new { } });
            api.Answer("api/LicenseModule/GetComputerLicenseModule", new[] { new { } });
            api.Answer("api/LicenseModule/SaveComputerLicenseModule", new { Success = true, Message = "ok", Item = new[] { new { }, new { } } });
            var service = api.Service<LicenseModuleService>();

            var all = await service.GetAllLicenseModule();
            var ofComputer = await service.GetComputerLicenseModule(5);
            var saved = await service.SaveComputerLicenseModule(6, new ObservableCollection<ComputerLicenseModule> { new ComputerLicenseModule(), new ComputerLicenseModule() });

            // The second argument names GET for this route, unlike the other two routes, which are
            // read back without one.
            api.Sent("api/LicenseModule/GetAllLicenseModule", "GET");
            Assert.Equal(2, all.Count);
            Assert.Equal(5, api.Sent("api/LicenseModule/GetComputerLicenseModule").GetProperty("ComputerId").GetInt32());
            Assert.Single(ofComputer);
            var body = api.Sent("api/LicenseModule/SaveComputerLicenseModule");
            Assert.Equal(6, body.GetProperty("ComputerId").GetInt32());
            // Two modules were passed in, so the posted list must keep both entries.
            Assert.Equal(2, body.GetProperty("ComputerLicenseModuleList").GetArrayLength());
            Assert.True(saved.Success);
            Assert.Equal("ok", saved.Message);
            Assert.Equal(2, saved.Item.Count);
        }
    }
}
