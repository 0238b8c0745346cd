namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Get Logged In User Is Admin Result, as returned by api/Users/GetLoggedInUserIsAdmin.
    /// </summary>
    public class GetLoggedInUserIsAdminResult
    {
        public bool IsAdmin { get; set; }
    }
}
