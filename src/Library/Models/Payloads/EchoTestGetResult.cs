namespace ZALNOVIO.Library.Models.Payloads
{
    /// <summary>
    /// Echo Test Get Result, as returned by api/Echo/Get.
    /// </summary>
    public class EchoTestGetResult
    {
    }
}
