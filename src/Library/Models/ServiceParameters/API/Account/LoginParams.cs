namespace ZALNOVIO.Library.Models.ServiceParameters.API.Account
{
    /// <summary>
    /// Parameters posted to api/Account/Login.
    /// </summary>
    public class LoginParams
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
