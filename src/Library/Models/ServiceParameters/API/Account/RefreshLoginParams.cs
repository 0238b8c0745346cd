namespace ZALNOVIO.Library.Models.ServiceParameters.API.Account
{
    /// <summary>
    /// Parameters posted to api/Account/RefreshLogin.
    /// </summary>
    public class RefreshLoginParams
    {
        public string RefreshToken { get; set; }
    }
}
