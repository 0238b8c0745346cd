using System.Threading.Tasks;
using System;
using GALRINOR.Library.Common.Config;
using GALRINOR.Library.Common.Win32;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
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
