namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Credentials, posted to api/Credential/InsertCredential and other routes.
    /// </summary>
    public class Credentials
    {
    }
}
