namespace ZALNOVIO.Library.Models.ServiceParameters.API.Credential
{
    /// <summary>
    /// Parameters posted to api/Credential/SetCredentialPasswordById.
    /// </summary>
    public class SetCredentialPasswordParams
    {
        public int Id { get; set; }
        public string Password { get; set; }
    }
}
