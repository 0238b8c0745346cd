using Prism.Logging;
using System;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using GALRINOR.Library.Common.Config;
using GALRINOR.Library.Common.Win32;
using ZALNOVIO.Library.Models.Notifications;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// Sends SMS and voice alerts to the cloud notification web service, authenticating with a
    /// client id and secret rather than the forms-authentication helper the other client services
    /// use.
    /// </summary>
    public class NotificationService : ClientCredentialsServiceBase, INotificationService
    {
        /// <summary>
        /// Constructor instantiating the service using the endpoint values form the config
        /// </summary>
        /// <param name="logger">A logger to save events</param>
        public NotificationService(ILoggerFacade logger) : base(Utilities.GetEncryptedConfigValue("ZALNOVIOCloudNotificationWebServicesClientId"), Utilities.GetEncryptedConfigValue("ZALNOVIOCloudNotificationWebServicesClientSecret"), new Uri(Utilities.GetEncryptedConfigValue("ZALNOVIOCloudNotificationWebServicesUri")), logger) { }

        /// <summary>
        /// Constructor instantiating the service using the endpoint values form the config
        /// </summary>
        /// <param name="eventLogging">A EventLogging object to save events</param>
        public NotificationService(EventLogging eventLogging) : base(Utilities.GetEncryptedConfigValue("ZALNOVIOCloudNotificationWebServicesClientId"), Utilities.GetEncryptedConfigValue("ZALNOVIOCloudNotificationWebServicesClientSecret"), new Uri(Utilities.GetEncryptedConfigValue("ZALNOVIOCloudNotificationWebServicesUri")), eventLogging) { }

        /// <summary>
        /// Main Constructor accepting the service URI and the logger for all error logging
        /// </summary>
        /// <param name="clientId">The client id to use when calling the notification service. Use as an override to the values in app.config</param>
        /// <param name="clientSecret">The client secret to use when calling the notification service. Use as an override to the values in app.config</param>
        /// <param name="serviceUri">The URI for the service (i.e. http://localhost:9530/)</param>
        /// <param name="logger">The logger facade that is used for all error logging</param>
        public NotificationService(string clientId, string clientSecret, Uri serviceUri, ILoggerFacade logger) : base(clientId, clientSecret, serviceUri, logger) { }

        /// <summary>
        /// Posts the whole array in one request, so every message in the batch shares the outcome
        /// of a single call; no result is returned to the caller.
        /// </summary>
        public async Task SendSMSAlert(SendSMSMessageRequest[] parameters)
        {
            // Unlike the other services, no error message is passed here, so any failure handling
            // is whatever this PostAsync overload of the base class provides.
            await PostAsync<SendSMSMessageRequest[]>("api/notification/send-sms-alert", parameters);
        }

        /// <summary>
        /// Posts the whole array of voice messages in one request and returns no result, mirroring
        /// SendSMSAlert.
        /// </summary>
        public async Task SendVoiceAlert(SendVoiceMessageRequest[] parameters)
        {
            await PostAsync<SendVoiceMessageRequest[]>("api/notification/send-voice-alert", parameters);
        }
    }
}
