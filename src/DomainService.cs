/*
 * Client-side wrapper for the domain endpoints under api/Domain. Each method sends one POST
 * through the inherited PostAsync helper, giving it a route, an optional request object and the
 * error text for that call, and returns the awaited result unchanged. Reads come back as
 * observable collections or as single entities, and insert, update and delete return the server's
 * result objects. The class keeps no state of its own, so the calls need no particular order.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads.ServerExplorer;
using ZALNOVIO.Library.Models.ServiceParameters.API.Domain;

namespace ZALNOVIO.Client.Services
{
    public class DomainService : ClientServiceBase, IDomainService
    {
        /// <summary>
        /// All three dependencies go straight to ClientServiceBase; PostAsync, called unqualified
        /// below, comes from that base chain.
        /// </summary>
        public DomainService(ILoggerFacade logger,
                                IEventAggregator eventAggregator,
                                FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        /// <summary>
        /// Uses the PostAsync form that takes no request object, so its single type argument names
        /// the response type.
        /// </summary>
        public async Task<ObservableCollection<Domains>> GetDomains()
        {
            return await PostAsync
                <ObservableCollection<Domains>>
                (
                    "api/Domain/GetDomains",
                    "There was an error loading the domains."
                );
        }

        public async Task<ObservableCollection<Domains>> GetUserDomains()
        {
            // Builds its own request with a fixed UserId of 1 and posts it to the same route as
            // the overload below, which takes the parameters from the caller.
            GetUserDomainsParams parameters = new GetUserDomainsParams()
            {
                UserId = 1
            };

            return await PostAsync
                <GetUserDomainsParams, ObservableCollection<Domains>>
                (
                    "api/Domain/GetUserDomains",
                    parameters,
                    "There was an error loading the domains."
                );
        }

        public async Task<Domains> GetDomainByName(string Name)
        {
            // In a new expression only types are looked up, so this refers to the request type
            // that shares the method's name, not to the method itself. Its Name property gets the
            // argument as given, null or empty included.
            GetDomainByName parameters = new GetDomainByName()
            {
                Name = Name
            };

            return await PostAsync
                <GetDomainByName, Domains>
                (
                    "api/Domain/GetDomainByName",
                    parameters,
                    "There was an error loading the domain by name."
                );
        }

        /// <summary>
        /// Posts the given parameters, so the caller chooses the user.
        /// </summary>
        public async Task<ObservableCollection<Domains>> GetUserDomains(GetUserDomainsParams parameters)
        {
            return await PostAsync
                <GetUserDomainsParams, ObservableCollection<Domains>>
                (
                    "api/Domain/GetUserDomains",
                    parameters,
                    "There was an error loading the user domains."
                );
        }

        public async Task<ObservableCollection<DomainNode>> GetDomainHierarchyByLoggedInUser()
        {
            // No user identifier is sent from here. The error text is the same as in the
            // GetUserDomains overload above, so a failure message alone does not tell the two
            // calls apart.
            return await PostAsync
                <ObservableCollection<DomainNode>>
                (
                    "api/Domain/GetDomainHierarchyByLoggedInUser",
                    "There was an error loading the user domains."
                );
        }

        public async Task<InsertResult<Domains>> InsertDomain(Domains item)
        {
            // The whole entity is the request body, and the response is read as
            // InsertResult<Domains>.
            return await PostAsync
                <Domains, InsertResult<Domains>>
                (
                    "api/Domain/Insert",
                    item,
                    "There was an error inserting the domain."
                );
        }

        public async Task<UpdateResult<Domains>> UpdateDomain(Domains item)
        {
            return await PostAsync
                <Domains, UpdateResult<Domains>>
                (
                    "api/Domain/Update",
                    item,
                    "There was an error updating the domain."
                );
        }

        /// <summary>
        /// The full entity is posted for a delete.
        /// </summary>
        public async Task<DeleteResult> DeleteDomain(Domains item)
        {
            return await PostAsync
                <Domains, DeleteResult>
                (
                    "api/Domain/Delete",
                    item,
                    "There was an error deleting the domain."
                );
        }
    }
}
