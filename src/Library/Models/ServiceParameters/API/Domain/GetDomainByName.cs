namespace ZALNOVIO.Library.Models.ServiceParameters.API.Domain
{
    /// <summary>
    /// Get Domain By Name.
    /// </summary>
    public class GetDomainByName
    {
        public string Name { get; set; }
    }
}
