namespace ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest
{
    /// <summary>
    /// Parameters posted to api/ObjectTest/TestMySQL.
    /// </summary>
    public class TestMySQLParams
    {
    }
}
