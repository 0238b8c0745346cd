namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SQLServerInstancePerfService, as the host sees them.
    /// </summary>
    public interface ISQLServerInstancePerfService
    {
    }
}
