using System.Collections.ObjectModel;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Library.Models.ServiceParameters.API.Notes;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of NotesService, as the host sees them.
    /// </summary>
    public interface INotesService
    {
        Task<ObservableCollection<Notes>> GetNotesByEntityAndType(GetNotesByEntityAndTypeParams parameters);
        Task<Notes> GetNoteById(GetNoteByIdParams parameters);
        Task<InsertResult<Notes>> InsertNote(Notes note);
        Task<UpdateResult<Notes>> UpdateNote(Notes note);
        Task<DeleteResult> DeleteNote(Notes note);
        Task<ObservableCollection<NoteType>> GetNoteTypes();
        Task<ObservableCollection<Notes>> GetAllComputerNotes(GetAllComputerNotesParams parameters);
    }
}
