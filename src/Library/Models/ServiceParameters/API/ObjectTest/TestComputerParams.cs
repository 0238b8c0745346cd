namespace ZALNOVIO.Library.Models.ServiceParameters.API.ObjectTest
{
    /// <summary>
    /// Parameters posted to api/ObjectTest/TestComputer.
    /// </summary>
    public class TestComputerParams
    {
    }
}
