/*
 * Declares the credential calls: a display list, two insert variants returning the saved
 * Credentials, a password setter and a delete by id.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Credential;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of CredentialService, as the host sees them.
    /// </summary>
    public interface ICredentialService
    {
        Task<ObservableCollection<CredentialDisplay>> GetCredentialsForDisplay();
        Task<InsertResult<Credentials>> InsertCredential(Credentials item);
        Task<InsertResult<Credentials>> InsertCredentialWithEncryptedPassword(Credentials item);
        /// <summary>
        /// The only call with no result object; it returns a plain Task.
        /// </summary>
        Task SetCredentialPassword(SetCredentialPasswordParams parameters);
        Task<DeleteResult> DeleteCredentialById(int id);
    }
}
