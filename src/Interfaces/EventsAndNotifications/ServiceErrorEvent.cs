using Prism.Events;

namespace ZALNOVIO.Interfaces.EventsAndNotifications
{
    /// <summary>
    /// Published with the error message of a failed call made with isPublished set.
    /// </summary>
    public class ServiceErrorEvent : PubSubEvent<string>
    {
    }
}
