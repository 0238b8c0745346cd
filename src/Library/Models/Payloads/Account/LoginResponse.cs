namespace ZALNOVIO.Library.Models.Payloads.Account
{
    /// <summary>
    /// Login Response, as returned by api/Account/Login and other routes.
    /// </summary>
    public class LoginResponse
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public int ExpiresIn { get; set; }
    }
}
