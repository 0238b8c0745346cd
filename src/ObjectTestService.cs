/*
 * Sends test requests for several kinds of monitored objects to routes under api/ObjectTest: a
 * domain, a database instance, a credential, a computer and SQL Servers. Each method passes its
 * parameter object to PostAsync unchanged, with its own error text, and returns the server's
 * reply. No state is shared between calls.
 */
using Prism.Events;
using Prism.Logging;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest;

namespace ZALNOVIO.Client.Services
{
    public class ObjectTestService : ClientServiceBase, IObjectTestService
    {
        /// <summary>
        /// Only forwards its dependencies to ClientServiceBase.
        /// </summary>
        public ObjectTestService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper) { }

        public async Task<ObjectTestResults> TestDomain(TestDomainParams parameters)
        {
            return await PostAsync<TestDomainParams, ObjectTestResults>("api/ObjectTest/TestDomain", parameters, "There was an error testing the domain.");
        }

        public async Task<ObjectTestResults> TestMySQL(TestMySQLParams parameters)
        {
            return await PostAsync<TestMySQLParams, ObjectTestResults>("api/ObjectTest/TestMySQL", parameters, "There was an error testing the MySQL instance.");
        }

        public async Task<ObjectTestResults> TestCredential(TestCredentialParams parameters)
        {
            return await PostAsync<TestCredentialParams, ObjectTestResults>("api/ObjectTest/TestCredential", parameters, "There was an error testing the credential.");
        }

        public async Task<ObjectTestResults> TestComputer(TestComputerParams parameters)
        {
            return await PostAsync<TestComputerParams, ObjectTestResults>("api/ObjectTest/TestComputer", parameters, "There was an error testing the computer.");
        }

        /// <summary>
        /// The other four tests all return ObjectTestResults, but this one is typed to
        /// ObjectTestSQLServers, so callers must handle a different result shape.
        /// </summary>
        public async Task<ObjectTestSQLServers> TestSQLServers(TestSQLServersParams parameters)
        {
            return await PostAsync<TestSQLServersParams, ObjectTestSQLServers>("api/ObjectTest/TestSQLServers", parameters, "There was an error testing the SQL Servers.");
        }
    }
}
