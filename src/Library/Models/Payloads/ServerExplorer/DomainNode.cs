namespace ZALNOVIO.Library.Models.Payloads.ServerExplorer
{
    /// <summary>
    /// Domain Node.
    /// </summary>
    public class DomainNode
    {
    }
}
