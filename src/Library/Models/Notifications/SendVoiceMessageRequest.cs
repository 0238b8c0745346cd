namespace ZALNOVIO.Library.Models.Notifications
{
    /// <summary>
    /// Send Voice Message Request, posted to api/notification/send-voice-alert.
    /// </summary>
    public class SendVoiceMessageRequest
    {
        public string PhoneNumber { get; set; }
        public string Message { get; set; }
    }
}
