// Stand-in for Prism.Events.PubSubEvent<TPayload>: the base of events carrying a payload. The code
// only declares such events, so no member is needed yet.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
