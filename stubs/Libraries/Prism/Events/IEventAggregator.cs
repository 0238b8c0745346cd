// Stand-in for Prism's event aggregator interface (Prism is not available here).
namespace Prism.Events
{
    /// <summary>
    /// Hands out the one instance of each event type.
    /// </summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// Gets the instance of the given event type, creating it on first use.
        /// </summary>
        TEvent GetEvent<TEvent>() where TEvent : EventBase, new();
    }
}
