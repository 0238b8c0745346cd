/*
 * Asynchronous contract for notes: lookups take parameter objects, writes take a whole Notes item
 * and return InsertResult, UpdateResult or DeleteResult, and GetNoteTypes supplies the NoteType
 * list.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Notes;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of NotesService, as the host sees them.
    /// </summary>
    public interface INotesService
    {
        /// <summary>
        /// Entity and note type are both carried in one GetNotesByEntityAndTypeParams object.
        /// </summary>
        Task<ObservableCollection<Notes>> GetNotesByEntityAndType(GetNotesByEntityAndTypeParams parameters);
        Task<Notes> GetNoteById(GetNoteByIdParams parameters);
        Task<InsertResult<Notes>> InsertNote(Notes note);
        Task<UpdateResult<Notes>> UpdateNote(Notes note);
        Task<DeleteResult> DeleteNote(Notes note);
        Task<ObservableCollection<NoteType>> GetNoteTypes();
        Task<ObservableCollection<Notes>> GetAllComputerNotes(GetAllComputerNotesParams parameters);
    }
}
