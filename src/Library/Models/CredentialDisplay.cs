namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Credential Display, as returned by api/Credential/GetCredentialsForDisplay.
    /// </summary>
    public class CredentialDisplay
    {
    }
}
