namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// VMWare VCenter, posted to api/VMWare/InsertVCenter and other routes.
    /// </summary>
    public class VMWareVCenter
    {
    }
}
