/*
 * Asynchronous client contract for domain records: lookups return Domains items in
 * ObservableCollection instances suited to binding, and writes take a whole Domains item and
 * report back through InsertResult, UpdateResult or DeleteResult.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads.ServerExplorer;
using ZALNOVIO.Library.Models.ServiceParameters.API.Domain;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of DomainService, as the host sees them.
    /// </summary>
    public interface IDomainService
    {
        Task<ObservableCollection<Domains>> GetDomains();
        Task<ObservableCollection<Domains>> GetUserDomains();
        Task<Domains> GetDomainByName(string Name);
        /// <summary>
        /// Overload of the parameterless GetUserDomains that takes a GetUserDomainsParams object.
        /// </summary>
        Task<ObservableCollection<Domains>> GetUserDomains(GetUserDomainsParams parameters);
        Task<ObservableCollection<DomainNode>> GetDomainHierarchyByLoggedInUser();
        Task<InsertResult<Domains>> InsertDomain(Domains item);
        Task<UpdateResult<Domains>> UpdateDomain(Domains item);
        Task<DeleteResult> DeleteDomain(Domains item);
    }
}
