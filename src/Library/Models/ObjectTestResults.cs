namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Object Test Results, as returned by api/ObjectTest/TestComputer and other routes.
    /// </summary>
    public class ObjectTestResults
    {
    }
}
