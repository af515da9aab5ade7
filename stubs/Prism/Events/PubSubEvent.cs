// Stand-in for Prism.Events, which is not served here: only what this project calls.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    /// <summary>
    /// Hands each published payload to every subscriber, on the publisher's thread.
    /// </summary>
    public class PubSubEvent<TPayload> : EventBase
    {
        private readonly List<Action<TPayload>> _subscribers = new List<Action<TPayload>>();

        public void Subscribe(Action<TPayload> action)
        {
            lock (_subscribers)
                _subscribers.Add(action);
        }

        public void Publish(TPayload payload)
        {
            Action<TPayload>[] subscribers;
            lock (_subscribers)
                subscribers = _subscribers.ToArray();
            foreach (Action<TPayload> subscriber in subscribers)
                subscriber(payload);
        }
    }
}
