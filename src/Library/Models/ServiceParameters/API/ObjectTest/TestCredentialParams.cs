namespace ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest
{
    /// <summary>
    /// Parameters posted to api/ObjectTest/TestCredential.
    /// </summary>
    public class TestCredentialParams
    {
    }
}
