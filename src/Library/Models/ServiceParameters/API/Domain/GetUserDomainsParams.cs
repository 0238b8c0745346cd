namespace ZALNOVIO.Library.Models.ServiceParameters.API.Domain
{
    /// <summary>
    /// Get User Domains Params.
    /// </summary>
    public class GetUserDomainsParams
    {
        public int UserId { get; set; }
    }
}
