namespace ZALNOVIO.Library.Models.ServiceParameters.API.Notes
{
    /// <summary>
    /// Parameters posted to api/Notes/GetNoteById.
    /// </summary>
    public class GetNoteByIdParams
    {
        public int Id { get; set; }
    }
}
