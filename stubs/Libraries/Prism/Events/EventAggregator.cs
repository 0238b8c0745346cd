// Stand-in for Prism's event aggregator (Prism is not available here).
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    /// <summary>
    /// Keeps one instance per event type.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();

        /// <summary>
        /// Gets the instance of the given event type, creating it on first use.
        /// </summary>
        public TEvent GetEvent<TEvent>() where TEvent : EventBase, new()
        {
            lock (events)
            {
                if (!events.TryGetValue(typeof(TEvent), out var existing))
                {
                    existing = new TEvent();
                    events.Add(typeof(TEvent), existing);
                }

                return (TEvent)existing;
            }
        }
    }
}
