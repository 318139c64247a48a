using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;
using Knowtifier.Config;
using MimeKit;
using Xunit;

namespace OptinManager.Tests
{
    public class MailJobsTests : IDisposable
    {
        /// <summary>
        /// Reads and writes the same token folder the dialog under test uses, so a test can seed
        /// tokens before a click and inspect what sign-in or renewal saved afterwards.
        /// </summary>
        private readonly TokenManager tokens = new TokenManager(StandIns.TokenFolder);

        public MailJobsTests()
        {
            Assert.NotNull(StandIns.Log);
            // xUnit builds a new instance for each test and disposes it afterwards, so this clear
            // and the one in Dispose make every test start with no saved tokens. The cancel test
            // and the "sign in first" check depend on that.
            tokens.SaveConfig(null);
        }

        public void Dispose()
        {
            tokens.SaveConfig(null);
        }

        private static ConfigDialog SmtpPage(string sender, string password, int port)
        {
            var dialog = new ConfigDialog();
            dialog.Get<TextBox>("senderTextBox").Text = sender;
            dialog.Get<TextBox>("userNameTextBox").Text = "mailer";
            dialog.Get<TextBox>("passwordTextBox").Text = password;
            dialog.Get<TextBox>("hostTextBox").Text = "127.0.0.1";
            dialog.Get<NumericUpDown>("portNumeric").Value = port;
            return dialog;
        }

        [Fact]
        public void TestMailGoesThroughTheGivenServer()
        {
            using (var dialog = SmtpPage("sender@example.org", "s3cret", 587))
            {
                // A single box is expected. The logged login shows the client used the LOGIN
                // mechanism, and the message arriving with the sender as both From and To shows
                // the test mail is addressed back to the sender.
                Assert.Equal(new[] { "ERR_051: ERR_050" }, dialog.Click("testButton"));
                Assert.Equal("SMTP login mailer by LOGIN", StandIns.LastLine("SMTP login"));
                MimeMessage message = StandIns.LastMessage();
                Assert.Equal("sender@example.org", ((MailboxAddress)message.From[0]).Address);
                Assert.Equal("sender@example.org", ((MailboxAddress)message.To[0]).Address);
                Assert.Equal("Test email", message.Subject);
            }

            // The TLS choice (saved as UseTLS) asks for STARTTLS, which this server doesn't offer, not TLS on connect.
            using (var dialog = SmtpPage("sender@example.org", "s3cret", 587))
            {
                dialog.Get<RadioButton>("tlsRadio").Checked = true;
                Assert.Equal(new[] { "ERR_051: ERR_050" }, dialog.Click("testButton"));
            }
        }

        [Fact]
        public void TestMailFailuresAreToldApart()
        {
            // Port 0 lets the OS pick a free port, and stopping the listener frees it again.
            // Connecting to it should then be refused, which is the "could not be reached" case
            // rather than a login failure.
            var unused = new TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            int closedPort = ((IPEndPoint)unused.LocalEndpoint).Port;
            unused.Stop();

            using (var dialog = SmtpPage("sender@example.org", "s3cret", closedPort))
                Assert.Equal(new[] { "GLB_15: The mail server could not be reached." }, dialog.Click("testButton"));
            using (var dialog = SmtpPage("sender@example.org", "wrong", 587))
                Assert.Equal(new[] { "GLB_15: The mail server rejected the login." }, dialog.Click("testButton"));
            using (var dialog = SmtpPage("", "s3cret", 587))
            {
                // With an empty sender only the caption and a non-empty text are checked, so the
                // wording of the error is free to change.
                string[] seen = dialog.Click("testButton").ToArray();
                Assert.StartsWith("ERRFRM_001: ", Assert.Single(seen));
                Assert.True(seen[0].Length > "ERRFRM_001: ".Length);
            }
        }

        [Theory]
        [InlineData("microsoftRadio", "microsoftSignInButton", "microsoftProgressPanel", "Microsoft-")]
        [InlineData("googleRadio", "googleSignInButton", "googleProgressPanel", "Google-")]
        public void EachPageSignsInWithItsOwnProvider(string radio, string signIn, string panel, string provider)
        {
            using (var dialog = new ConfigDialog())
            {
                dialog.ChooseLoginType(radio);
                bool panelShown = false;
                // dialog.Click waits for nothing itself, because its own Answer has no condition.
                // This outer Answer keeps pumping events until tokens are saved, at most ten
                // seconds, and it is the one that catches the box the sign-in shows later.
                var seen = ConfigDialog.Answer(() =>
                {
                    dialog.Click(signIn);
                    // Read straight after the click, while sign-in is still running. Once the
                    // tokens have been saved the panel must be hidden again.
                    panelShown = dialog.Get<ProgressPanel>(panel).Visible;
                }, () => tokens.LoadConfig() != null);

                Assert.True(panelShown);
                Assert.Equal(new[] { ": FRMCONFIG_16" }, seen);
                Assert.False(dialog.Get<ProgressPanel>(panel).Visible);
                Assert.StartsWith(provider, tokens.LoadConfig().AccessToken);
            }
        }

        [Theory]
        [InlineData("microsoftRadio", "microsoftSignInButton", "microsoftCancelButton", "microsoftProgressPanel")]
        [InlineData("googleRadio", "googleSignInButton", "googleCancelButton", "googleProgressPanel")]
        public void CancelledSignInSavesNoTokens(string radio, string signIn, string cancel, string panel)
        {
            using (var dialog = new ConfigDialog())
            {
                dialog.ChooseLoginType(radio);
                dialog.Click(signIn);
                dialog.Click(cancel);
                // After the cancel, events run for a full second. The empty result means no box
                // appeared in that time, and the token check after it shows cancelling saved
                // nothing.
                DateTime end = DateTime.Now.AddSeconds(1);
                Assert.Empty(ConfigDialog.Answer(() => { }, () => DateTime.Now > end));

                Assert.False(dialog.Get<ProgressPanel>(panel).Visible);
                Assert.Null(tokens.LoadConfig());
            }
        }

        private ConfigDialog MicrosoftPage(string account)
        {
            var dialog = new ConfigDialog();
            dialog.ChooseLoginType("microsoftRadio");
            dialog.Get<TextBox>("microsoftAccountTextBox").Text = account;
            return dialog;
        }

        [Fact]
        public void VerifyMicrosoftSendsTheTestMailWithTheSavedToken()
        {
            tokens.SaveConfig(new OAuthTokens { AccessToken = "saved-token", RefreshToken = "refresh" });
            using (var dialog = MicrosoftPage("owner@example.org"))
            {
                Assert.Equal(new[] { ": ERR_050" }, dialog.Click("microsoftVerifyButton"));
                Assert.Equal("SMTP login owner@example.org by XOAUTH2 with token saved-token", StandIns.LastLine("SMTP login"));
                Assert.Equal("owner@example.org", ((MailboxAddress)StandIns.LastMessage().To[0]).Address);
            }
        }

        [Fact]
        public void VerifyMicrosoftRenewsAnExpiredSignInFirst()
        {
            // The expiry lies one minute in the past, so verification has to renew first. The
            // asserts then show the new token is saved with a later expiry and is the one the
            // XOAUTH2 login carried.
            tokens.SaveConfig(new OAuthTokens { AccessToken = "old-token", RefreshToken = "refresh", ExpiresAt = DateTime.Now.AddMinutes(-1) });
            using (var dialog = MicrosoftPage("owner@example.org"))
            {
                Assert.Equal(new[] { ": ERR_050" }, dialog.Click("microsoftVerifyButton"));
                OAuthTokens renewed = tokens.LoadConfig();
                Assert.StartsWith("Microsoft-", renewed.AccessToken);
                Assert.True(renewed.ExpiresAt > DateTime.Now);
                Assert.Equal("SMTP login owner@example.org by XOAUTH2 with token " + renewed.AccessToken, StandIns.LastLine("SMTP login"));
            }
        }

        [Fact]
        public void VerifyMicrosoftAsksForASignInAndAnAccount()
        {
            using (var dialog = MicrosoftPage("owner@example.org"))
                Assert.EndsWith(": Please sign in to the mail account first.", Assert.Single(dialog.Click("microsoftVerifyButton")));

            tokens.SaveConfig(new OAuthTokens { AccessToken = "saved-token" });
            // A token exists now, and the account is a single space, so whitespace alone must
            // count as no account.
            using (var dialog = MicrosoftPage(" "))
                Assert.Equal(new[] { ": Please enter the mail account." }, dialog.Click("microsoftVerifyButton"));
        }

        [Theory]
        [InlineData(60, "saved-token")]
        [InlineData(-1, "Google-")]
        public void VerifyGoogleSendsTheTestMailThroughTheMailService(int minutesLeft, string usedToken)
        {
            // With 60 minutes left the saved token is sent as is. With -1 it has expired, and a
            // renewed "Google-" token must be used instead.
            tokens.SaveConfig(new OAuthTokens { AccessToken = "saved-token", RefreshToken = "refresh", ExpiresAt = DateTime.Now.AddMinutes(minutesLeft) });
            using (var dialog = new ConfigDialog())
            {
                dialog.ChooseLoginType("googleRadio");
                dialog.Get<TextBox>("googleSenderTextBox").Text = "owner@example.org";

                Assert.Equal(new[] { ": ERR_050" }, dialog.Click("googleVerifyButton"));

                Assert.StartsWith("HTTP POST /SendMail Bearer " + usedToken, StandIns.LastLine("HTTP POST"));
                // The Bearer token the mail service received must equal the token stored
                // afterwards, so a renewed token is saved as well as used.
                Assert.Equal(StandIns.LastLine("HTTP POST").Substring("HTTP POST /SendMail Bearer ".Length), tokens.LoadConfig().AccessToken);
                MimeMessage message = StandIns.LastMessage();
                Assert.Equal("owner@example.org", ((MailboxAddress)message.From[0]).Address);
                Assert.Equal("Test email", message.Subject);
                Assert.Equal("This is a test email.", message.TextBody.Trim());
            }
        }

        [Fact]
        public void LinkingTheAccountIsRefusedByTheLicenceServer()
        {
            using (var dialog = new ConfigDialog())
            {
                dialog.Get<TextBox>("licenseEmailTextBox").Text = "licence@example.org";
                Assert.Equal(new[] { ": The account could not be linked." }, dialog.Click("linkAccountLinkLabel"));
                // The licence e-mail is sent URL-encoded in the query, so "@" shows up as %40.
                Assert.Equal("HTTP GET /link_crm?api_key=00000000-0000-0000-0000-000000000000&license_key=licence%40example.org&crm_name=ACT", StandIns.LastLine("HTTP GET"));
            }
        }
    }
}
