/*
 * Manages stored credentials through the Credential API. It lists credentials for display, inserts
 * them by one of two routes, sets a password and deletes by id. Each method forwards its data to
 * the ClientServiceBase GET or POST helpers; all writes pass Priority.High.
 */
using System;
using System.Collections.ObjectModel;
using System.Security.Claims;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Library.Models.ServiceParameters.API.Credential;

namespace ZALNOVIO.Client.Services
{
    public class CredentialService : ClientServiceBase, ICredentialService
    {
        #region Constructor

        public CredentialService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        #endregion

        #region Credential

        public async Task<ObservableCollection<CredentialDisplay>> GetCredentialsForDisplay()
        {
            return await GetAsync<ObservableCollection<CredentialDisplay>>("api/Credential/GetCredentialsForDisplay", "There was an error loading the credentials.");
        }

        /// <summary>
        /// Posts the Credentials object as is; InsertCredentialWithEncryptedPassword sends the same
        /// type to a separate route.
        /// </summary>
        public async Task<InsertResult<Credentials>> InsertCredential(Credentials item)
        {
            return await PostAsync<Credentials, InsertResult<Credentials>>("api/Credential/InsertCredential", item, "There was an error creating the credentials.", Priority.High);
        }

        /// <summary>
        /// Takes the same input type and error text as InsertCredential, so only the route tells
        /// the two requests apart.
        /// </summary>
        public async Task<InsertResult<Credentials>> InsertCredentialWithEncryptedPassword(Credentials item)
        {
            return await PostAsync<Credentials, InsertResult<Credentials>>("api/Credential/InsertCredentialWithEncryptedPassword", item, "There was an error creating the credentials.", Priority.High);
        }

        /// <summary>
        /// The server replies with an UpdateResult&lt;bool&gt;, but the method throws it away, so
        /// callers only learn that the call finished.
        /// </summary>
        public async Task SetCredentialPassword(SetCredentialPasswordParams parameters)
        {
            await PostAsync<SetCredentialPasswordParams, UpdateResult<bool>>("api/Credential/SetCredentialPasswordById", parameters, "There was an error setting the credential password.", Priority.High);
        }

        /// <summary>
        /// Wraps the id in a parameter object for the POST body; the error text asks the user to
        /// make sure the credential is not in use.
        /// </summary>
        public async Task<DeleteResult> DeleteCredentialById(int id)
        {
            var param = new DeleteCredentialByIdParams();
            param.Id = id;

            return await PostAsync<DeleteCredentialByIdParams, DeleteResult>("api/Credential/DeleteCredentialById", param, "There was an error deleting the credential.  Make sure it is not in use.", Priority.High);
        }

        #endregion
    }
}
