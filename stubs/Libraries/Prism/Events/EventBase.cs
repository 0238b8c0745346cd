// Stand-in for Prism's event base class (Prism is not available here).
namespace Prism.Events
{
    /// <summary>
    /// The base of every event the aggregator hands out.
    /// </summary>
    public abstract class EventBase
    {
    }
}
