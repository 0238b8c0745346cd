// Stand-in for Prism's publish/subscribe event (Prism is not available here).
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    /// <summary>
    /// An event carrying one payload to every subscriber.
    /// </summary>
    public class PubSubEvent<TPayload> : EventBase
    {
        private readonly List<Action<TPayload>> subscribers = new List<Action<TPayload>>();

        /// <summary>
        /// Adds a subscriber that is called on each publish.
        /// </summary>
        public void Subscribe(Action<TPayload> action)
        {
            lock (subscribers)
            {
                subscribers.Add(action);
            }
        }

        /// <summary>
        /// Calls every subscriber with the payload.
        /// </summary>
        public void Publish(TPayload payload)
        {
            Action<TPayload>[] current;
            lock (subscribers)
            {
                current = subscribers.ToArray();
            }

            foreach (var action in current)
            {
                action(payload);
            }
        }
    }
}
