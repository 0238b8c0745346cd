namespace ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest
{
    /// <summary>
    /// Parameters posted to api/ObjectTest/TestSQLServers.
    /// </summary>
    public class TestSQLServersParams
    {
    }
}
