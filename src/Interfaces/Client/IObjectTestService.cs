using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ObjectTestService, as the host sees them.
    /// </summary>
    public interface IObjectTestService
    {
        Task<ObjectTestResults> TestDomain(TestDomainParams parameters);
        Task<ObjectTestResults> TestMySQL(TestMySQLParams parameters);
        Task<ObjectTestResults> TestCredential(TestCredentialParams parameters);
        Task<ObjectTestResults> TestComputer(TestComputerParams parameters);
        Task<ObjectTestSQLServers> TestSQLServers(TestSQLServersParams parameters);
    }
}
