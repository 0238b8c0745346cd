namespace ZALNOVIO.Library.Models.ServiceParameters.API.Notes
{
    /// <summary>
    /// Parameters posted to api/Notes/GetNotesByEntityAndType.
    /// </summary>
    public class GetNotesByEntityAndTypeParams
    {
        public int EntityId { get; set; }
        public string EntityType { get; set; }
    }
}
