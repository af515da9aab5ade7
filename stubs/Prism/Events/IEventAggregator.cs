// Stand-in for Prism.Events, which is not served here: only what this project calls.
namespace Prism.Events
{
    public interface IEventAggregator
    {
        /// <summary>
        /// The one instance of the event type that this aggregator holds.
        /// </summary>
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }
}
