// Stand-in for the Chilkat mail library's MailMan (not served here): real SMTP through MailKit. SmtpSsl takes TLS
// on connect, StartTLS takes STARTTLS when the server offers it; the login is by SmtpAuthMethod (password, or
// OAuth2AccessToken for XOAUTH2). Failures return false and leave their reason in LastErrorText.
using System;
using System.Net;
using MailKit.Net.Smtp;
using MailKit.Security;

namespace Chilkat
{
    public class MailMan
    {
        public string SmtpHost { get; set; }
        public int SmtpPort { get; set; } = 25;
        public bool SmtpSsl { get; set; }
        public bool StartTLS { get; set; }
        public string SmtpUsername { get; set; }
        public string SmtpPassword { get; set; }
        public string SmtpAuthMethod { get; set; }
        public string OAuth2AccessToken { get; set; }
        public string LastErrorText { get; private set; } = "";

        public bool VerifySmtpConnection()
        {
            return Run(false, client => { });
        }

        public bool VerifySmtpLogin()
        {
            return Run(true, client => { });
        }

        public bool SendEmail(Email email)
        {
            return Run(true, client => client.Send(email.ToMimeMessage()));
        }

        private bool Run(bool login, Action<SmtpClient> action)
        {
            try
            {
                using (var client = new SmtpClient())
                {
                    client.Connect(SmtpHost, SmtpPort, SmtpSsl ? SecureSocketOptions.SslOnConnect
                        : StartTLS ? SecureSocketOptions.StartTlsWhenAvailable : SecureSocketOptions.None);
                    if (login && !String.IsNullOrEmpty(SmtpUsername))
                    {
                        bool oauth = SmtpAuthMethod == "XOAUTH2";
                        client.Authenticate(SaslMechanism.Create(SmtpAuthMethod, new NetworkCredential(SmtpUsername, oauth ? OAuth2AccessToken : SmtpPassword)));
                    }

                    action(client);
                    client.Disconnect(true);
                    return true;
                }
            }
            catch (Exception e)
            {
                LastErrorText = e.GetType().Name + ": " + e.Message;
                return false;
            }
        }
    }
}
