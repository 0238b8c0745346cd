namespace ZALNOVIO.Library.Models.ServiceParameters.API.Credential
{
    /// <summary>
    /// Parameters posted to api/Credential/DeleteCredentialById.
    /// </summary>
    public class DeleteCredentialByIdParams
    {
        public int Id { get; set; }
    }
}
