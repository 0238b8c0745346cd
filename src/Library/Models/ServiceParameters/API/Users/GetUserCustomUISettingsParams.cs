namespace ZALNOVIO.Library.Models.ServiceParameters.API.Users
{
    /// <summary>
    /// Parameters posted to api/Users/GetUserCustomUISettings.
    /// </summary>
    public class GetUserCustomUISettingsParams
    {
        public string ScreenFixedName { get; set; }
    }
}
