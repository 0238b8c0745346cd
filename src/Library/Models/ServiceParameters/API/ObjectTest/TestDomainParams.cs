namespace ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest
{
    /// <summary>
    /// Parameters posted to api/ObjectTest/TestDomain.
    /// </summary>
    public class TestDomainParams
    {
    }
}
