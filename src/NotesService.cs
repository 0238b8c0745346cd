/*
 * Exposes note operations to the client: listing notes for an entity and type or for all
 * computers, fetching one note, the note type list, and inserting, updating or deleting a note.
 * Every method is a single awaited call to the inherited PostAsync helper with a fixed route and
 * error text, so results and failure handling follow that helper. Writes send the whole Notes
 * object and get back a typed result wrapper.
 */
using Prism.Events;
using Prism.Logging;
using System.Collections.ObjectModel;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Notes;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// This inherits from <see cref="ClientServiceBase"/> to reduce code re-use.
    /// It also implements the <see cref="INotesService"/> interface.
    /// </summary>
    public class NotesService : ClientServiceBase, INotesService
    {
        public NotesService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        /// <summary>
        /// See <see cref="INotesService.GetNotesByEntityAndType(GetNotesByEntityAndTypeParams)"/>.
        /// </summary>
        public async Task<ObservableCollection<Notes>> GetNotesByEntityAndType(GetNotesByEntityAndTypeParams parameters)
        {
            // Filtering by entity and type depends only on the fields the caller set on
            // parameters; the object is forwarded as given.
            return await PostAsync<GetNotesByEntityAndTypeParams, ObservableCollection<Notes>>("api/Notes/GetNotesByEntityAndType", parameters,
                "There was an error loading the notes list.");
        }

        /// <summary>
        /// See <see cref="INotesService.GetNoteById(GetNoteByIdParams)"/>.
        /// </summary>
        public async Task<Notes> GetNoteById(GetNoteByIdParams parameters)
        {
            // A single Notes is returned rather than a collection; the lookup key travels inside
            // GetNoteByIdParams.
            return await PostAsync<GetNoteByIdParams, Notes>("api/Notes/GetNoteById", parameters,
                "There was an error loading the note information.");
        }

        /// <summary>
        /// See <see cref="INotesService.InsertNote(Notes)"/>.
        /// </summary>
        public async Task<InsertResult<Notes>> InsertNote(Notes note)
        {
            // Insert, update and delete all send the full note as the payload. The reply differs
            // by operation: InsertResult and UpdateResult are generic over Notes, while delete
            // gets a non-generic DeleteResult.
            return await PostAsync<Notes, InsertResult<Notes>>("api/Notes/InsertNote", note,
                "There was an error inserting the note information.");
        }

        /// <summary>
        /// See <see cref="INotesService.UpdateNote(Notes)"/>.
        /// </summary>
        public async Task<UpdateResult<Notes>> UpdateNote(Notes note)
        {
            return await PostAsync<Notes, UpdateResult<Notes>>("api/Notes/UpdateNote", note,
                "There was an error updating the note information.");
        }

        /// <summary>
        /// See <see cref="INotesService.DeleteNote(Notes)"/>.
        /// </summary>
        public async Task<DeleteResult> DeleteNote(Notes note)
        {
            return await PostAsync<Notes, DeleteResult>("api/Notes/DeleteNote", note,
                "There was an error deleting the note information.");
        }

        /// <summary>
        /// See <see cref="INotesService.GetNoteTypes()"/>.
        /// </summary>
        public async Task<ObservableCollection<NoteType>> GetNoteTypes()
        {
            // Uses the PostAsync overload with no payload argument, so only the route and the
            // error text are supplied.
            return await PostAsync<ObservableCollection<NoteType>>("api/Notes/GetNoteTypes",
                "There was an error loading the note types list.");
        }


        /// <summary>
        /// See <see cref="INotesService.GetAllComputerNotes(GetAllComputerNotesParams)"/>.
        /// </summary>
        public async Task<ObservableCollection<Notes>> GetAllComputerNotes(GetAllComputerNotesParams parameters)
        {

            // Same pattern for computer notes; parameters goes out unchanged and the reply is a
            // Notes collection.
            return await PostAsync<GetAllComputerNotesParams, ObservableCollection<Notes>>("api/Notes/GetAllComputerNotes", parameters,
                "There was an error loading the computer notes list.");
        }
    }
}
