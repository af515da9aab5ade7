// Stand-in for Prism.Events, which is not served here: only what this project calls.
namespace Prism.Events
{
    public abstract class EventBase
    {
    }
}
