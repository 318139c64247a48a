/*
 * Sends an email through an HTTP mail service: the message gets an HTML alternative copy of its
 * body, its MIME text is quoted-printable encoded and placed in JSON under "mime", then posted
 * with a bearer token. A 200 response returns true; any other status throws with the response body
 * appended.
 */
using Chilkat;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace OptinManager.ActPlugin
{
    public partial class frmConfig
    {
        private async Task<bool> SendEmailV2Async(Email email, string token)
        {
            email.AddHtmlAlternativeBody(email.Body);

            var sb = new Chilkat.StringBuilder();
            email.GetMimeSb(sb);
            sb.Encode("quoted-printable", "utf-8");

            var jsonPayload = new Chilkat.JsonObject();
            jsonPayload.UpdateSb("mime", sb);

            // The built-in URL is used only when the app setting is absent.
            var callingUrl = System.Configuration.ConfigurationManager.AppSettings["MailServiceUrl"] ?? "https://mail-service.example/SendMail";
            var messageString = "";

            //Http client to call our endpoint, using await on all async calls
            using (var client = new HttpClient())
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, callingUrl))
                {
                    request.Headers.Add("Accept", "application/json");
                    request.Headers.Add("Authorization", "Bearer " + token);
                    request.Content = new StringContent(jsonPayload.ToString(), Encoding.UTF8, "application/json");
                    var response = await client.SendAsync(request);
                    messageString = await response.Content.ReadAsStringAsync();
                    // Only exactly 200 counts as success, so other 2xx codes also throw.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return true;
                    }
                }

                throw new Exception("optin.email.remote.api.error" + messageString);
            }
        }
    }
}
