namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Note Type, as returned by api/Notes/GetNoteTypes.
    /// </summary>
    public class NoteType
    {
    }
}
