using System.Threading.Tasks;

using ZALNOVIO.Library.Models.Notifications;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of NotificationService, as the host sees them.
    /// </summary>
    public interface INotificationService
    {
        Task SendSMSAlert(SendSMSMessageRequest[] parameters);
        Task SendVoiceAlert(SendVoiceMessageRequest[] parameters);
    }
}
