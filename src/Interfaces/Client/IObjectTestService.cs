/*
 * Asynchronous contract for test calls against a domain, a MySQL server, a credential, a computer
 * or SQL Server instances, each taking its own parameter type.
 */
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest;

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
        /// <summary>
        /// Returns ObjectTestSQLServers, while the other four calls return ObjectTestResults.
        /// </summary>
        Task<ObjectTestSQLServers> TestSQLServers(TestSQLServersParams parameters);
    }
}
