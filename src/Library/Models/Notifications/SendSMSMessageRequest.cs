namespace ZALNOVIO.Library.Models.Notifications
{
    /// <summary>
    /// Send SMSMessage Request, posted to api/notification/send-sms-alert.
    /// </summary>
    public class SendSMSMessageRequest
    {
        public string PhoneNumber { get; set; }
        public string Message { get; set; }
    }
}
