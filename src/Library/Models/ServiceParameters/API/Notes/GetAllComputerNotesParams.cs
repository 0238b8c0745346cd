namespace ZALNOVIO.Library.Models.ServiceParameters.API.Notes
{
    /// <summary>
    /// Parameters posted to api/Notes/GetAllComputerNotes.
    /// </summary>
    public class GetAllComputerNotesParams
    {
    }
}
