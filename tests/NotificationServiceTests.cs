/*
 * Checks that the notification client, built from a client id, a secret, a base address and the
 * host, posts SMS and voice alerts to their routes with Basic authorization. With wrong
 * credentials it logs a high-severity exception line. No login step is used, unlike the other
 * services.
 */
using System.Net.Http;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.Notifications;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 4: send SMS and voice alerts with client credentials.
    /// </summary>
    public class NotificationServiceTests
    {
        [Fact]
        public async Task SendsAlertsWithClientCredentials()
        {
            using var api = new ApiHost();
            var notifications = new NotificationService("client", "secret", api.Url, api);
            await notifications.SendSMSAlert(new[] { new SendSMSMessageRequest { PhoneNumber = "555", Message = "disk full" } });
            await notifications.SendVoiceAlert(new[] { new SendVoiceMessageRequest { PhoneNumber = "556", Message = "cpu" } });

            // Requests are indexed in send order, so the SMS alert is first and the voice alert
            // second.
            var sms = api.Server.Requests[0];
            Assert.Equal("api/notification/send-sms-alert", sms.Route);
            Assert.Equal("Basic Y2xpZW50OnNlY3JldA==", sms.Auth);
            // The body is compared as an exact string: a JSON array with PhoneNumber before
            // Message and no whitespace.
            Assert.Equal("[{\"PhoneNumber\":\"555\",\"Message\":\"disk full\"}]", sms.Body);
            Assert.Equal("api/notification/send-voice-alert", api.Server.Requests[1].Route);

            var refused = new NotificationService("client", "wrong", api.Url, api);
            // An empty array still makes a request, and with the wrong secret it is expected to
            // fail with HttpRequestException.
            await Assert.ThrowsAsync<HttpRequestException>(() => refused.SendSMSAlert(new SendSMSMessageRequest[0]));
            Assert.Contains(api.Logged, line => line.StartsWith("Exception High") && line.Contains("send-sms-alert"));
        }
    }
}
