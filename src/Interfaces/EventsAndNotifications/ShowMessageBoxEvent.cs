using Prism.Events;

namespace ZALNOVIO.Interfaces.EventsAndNotifications
{
    /// <summary>
    /// Published with the error message of a failed call that the host shows in a message box.
    /// </summary>
    public class ShowMessageBoxEvent : PubSubEvent<string>
    {
    }
}
