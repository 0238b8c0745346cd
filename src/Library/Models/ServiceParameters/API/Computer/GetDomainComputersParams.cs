namespace ZALNOVIO.Library.Models.ServiceParameters.API.Computer
{
    /// <summary>
    /// Parameters posted to api/Computer/GetDomainComputers.
    /// </summary>
    public class GetDomainComputersParams
    {
    }
}
