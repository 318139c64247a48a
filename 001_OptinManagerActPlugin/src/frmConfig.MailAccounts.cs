/*
 * Tests mail settings by sending a message over plain SMTP or over a Google or Microsoft sign-in,
 * and adds to the Act database the contact field that marks unsubscribed contacts. A sign-in
 * button starts an asynchronous authorization on the OAuthFramework held in a form field. Its
 * completion handler converts the result and saves it through TokenManager. The verify buttons
 * later load those tokens, renew them once expired, and send a message from the account to itself.
 * The login-type radio buttons pick both the visible tab and the SMTP authentication method.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Act.Framework;
using Act.Framework.Contacts;
using Act.Framework.Database;
using Keystroke.Utilities;
using KQC.OAuth;
using KQC.OAuth.Enums;
using KQC.OAuth.Events;
using Knowtifier.Config;
using Knowtifier.UI.Forms;
using OptinManager.ActPlugin.Enums;
using OptinManager.ActPlugin.Helpers;
using OAuthTokens = Knowtifier.Config.OAuthTokens;

namespace OptinManager.ActPlugin
{
    public partial class frmConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a MailMan from the SMTP tab's boxes and sends a test message through
        /// SendTestEmail. On failure it narrows down the cause step by step, and any exception ends
        /// in a single error box.
        /// </summary>
        private void SendTestEmailClick(object sender, EventArgs e)
        {
            try
            {
                Chilkat.MailMan mailMan = new Chilkat.MailMan();
                
                // Runs before the credentials are set; with the SMTP login type this chooses
                // LOGIN, so the password box below is what authenticates.
                Setup_Mailman(mailMan, GetEmailType());

                mailMan.SmtpUsername = userNameTextBox.Text;
                mailMan.SmtpPassword = passwordTextBox.Text;
                // The numeric box holds a decimal; Convert.ToInt32 rounds it to the nearest
                // integer, with ties going to the even one.
                mailMan.SmtpPort = Convert.ToInt32(portNumeric.Value);
                mailMan.SmtpHost = hostTextBox.Text;
                // SmtpSsl means SSL from the start of the connection, while StartTLS upgrades a
                // plain connection after connecting; each mirrors its own radio button.
                mailMan.SmtpSsl = sslRadio.Checked;
                mailMan.StartTLS = tlsRadio.Checked;

                // The connection and login are probed only after a send fails, to tell an
                // unreachable server apart from a rejected login; if both pass, the failed send's
                // log is shown.
                if (!SendTestEmail(mailMan))
                {
                    if (!mailMan.VerifySmtpConnection())
                    {
                        MessageBox.Show("The mail server could not be reached.", languageSelector.GetString("GLB_15"),
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Both early-exit branches also write the MailMan's last error text to
                        // standard output, besides showing the message box.
                        Console.Out.WriteLine(GetLastLog(mailMan));
                        return;
                    }

                    if (!mailMan.VerifySmtpLogin())
                    {
                        MessageBox.Show("The mail server rejected the login.", languageSelector.GetString("GLB_15"),
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Console.Out.WriteLine(GetLastLog(mailMan));
                        return;
                    }

                    // Reached only when the server accepts both the connection and the login, so
                    // the send itself failed; the dialog shows the MailMan's last error text.
                    EmailErrorForm emailErrorForm = new EmailErrorForm();
                    emailErrorForm.SetTitle("ERRFRM_001");
                    emailErrorForm.SetContent(GetLastLog(mailMan));
                    emailErrorForm.ShowDialog();
                    return;
                }

                MessageBox.Show("ERR_050", "ERR_051", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(String.Format("ERR_001", Ex.Message), languageSelector.GetString("GLB_15"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the help page with the system's default handler for web addresses.
        /// </summary>
        private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://ui.myloc.vip");
        }

        /// <summary>
        /// The reverify settings are usable only while the enable box is ticked; the group follows
        /// the box on every change.
        /// </summary>
        private void OnEnableCheckChanged(object sender, EventArgs e)
        {
            UIHelpers.SetEnabled(reverifyGroupBox, enableCheckBox.Checked);
        }

        /// <summary>
        /// Adds a boolean contact field named UnsubscribedAllContacts and selects it in the
        /// unsubscribe field list. It stops with a message if the field already exists or if the
        /// user's role is neither administrator nor manager. It also asks for confirmation before
        /// it changes the schema.
        /// </summary>
        private void CreateUnsubscribeField(object sender, EventArgs e)
        {
            ContactFieldDescriptor[] fields = null;

            try
            {
                // Replaces the form's actHelper with one bound to the current framework on every
                // call.
                actHelper = new ActHelper(actFramework);

                if (actHelper.GetFieldDescriptor("UnsubscribedAllContacts", RecordType.Contact) != null)
                {
                    MessageBox.Show("FRMCONFIG_36", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Roles are compared by name, so a user passes only when their role's name equals
                // the administrator's or the manager's.
                if (actFramework.CurrentUser.Role.Name != actFramework.Roles.Role_Administrator.Name &&
                    actFramework.CurrentUser.Role.Name != actFramework.Roles.Role_Manager.Name)
                {
                    MessageBox.Show("FRMCONFIG_35", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (MessageBox.Show("FRMCONFIG_34", languageSelector.GetString("GLB_15"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // The schema change runs under a database lock. The early returns above all happen
                // before locking, and every path from here reaches the unlock in the second try
                // block, even if CreateField throws.
                actFramework.Database.LockDatabase(DatabaseLockReason.SchemaChange);

                CreateField("UnsubscribedAllContacts",
                    Act.Framework.Database.FieldDataType.Boolean, 15,
                    new System.Collections.Generic.List<string> { "English", "French", "Portuguese (Brazil)", "Russian" },
                    "'0'",
                    true);

                actFramework.Database.UnlockDatabase();

                fields = actFramework.Contacts.GetContactFieldDescriptors();

                // The list is rebuilt from the database's current descriptors: an empty first
                // entry for no field, then every contact field's name. This puts the new field in
                // the list before it is selected.
                unsubscribeFieldComboBox.Items.Clear();
                unsubscribeFieldComboBox.Items.Add("");

                unsubscribeFieldComboBox.Items.AddRange(fields.Select(f => f.Name).ToArray());

                unsubscribeFieldComboBox.SelectedItem = "UnsubscribedAllContacts";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // Runs after both success and a caught error. After a normal run it repeats the
            // unlock, and any exception from unlocking is ignored.
            try
            {
                actFramework.Database.UnlockDatabase();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the tab of whichever login-type radio is checked, testing SMTP, then Microsoft,
        /// then Google; if none is checked the tab stays as it is.
        /// </summary>
        private void SwitchTabByRadio(object sender, EventArgs e)
        {
            if (smtpRadio.Checked)
            {
                loginTypeTabControl.SelectedTab = smtpTabPage;
            }
            else if (microsoftRadio.Checked)
            {
                loginTypeTabControl.SelectedTab = microsoftTabPage;
            }
            else if (googleRadio.Checked)
            {
                loginTypeTabControl.SelectedTab = googleTabPage;
            }
        }

        /// <summary>
        /// BringToFront draws the panel above the tab's other controls; hiding only makes it
        /// invisible and leaves its z-order as it is.
        /// </summary>
        private void ShowGoogleProgress()
        {
            googleProgressPanel.BringToFront();
            googleProgressPanel.Visible = true;
            googleCancelButton.Visible = true;
        }

        private void HideGoogleProgress()
        {
            googleProgressPanel.Visible = false;
            googleCancelButton.Visible = false;
        }

        /// <summary>
        /// Same pattern as the Google panel, for the Microsoft tab.
        /// </summary>
        private void ShowMicrosoftProgress()
        {
            microsoftProgressPanel.BringToFront();
            microsoftProgressPanel.Visible = true;
            microsoftCancelButton.Visible = true;
        }

        private void HideMicrosoftProgress()
        {
            microsoftProgressPanel.Visible = false;
            microsoftCancelButton.Visible = false;
        }

        /// <summary>
        /// Shows the progress panel and starts the Microsoft authorization without waiting; the
        /// result arrives through OnMicrosoftAuthCompleted, which hides the panel again.
        /// </summary>
        private void OnMicrosoftSignInClick(object sender, EventArgs e)
        {
            ShowMicrosoftProgress();
            oAuthFramework = new OAuthFramework();
            // Each click creates a new OAuthFramework, and the previous instance is no longer
            // referenced by the form; CancelMicrosoftSignIn and CancelGoogleSignIn cancel only the
            // newest one.
            oAuthFramework.OAuthCompleted += OnMicrosoftAuthCompleted;
            oAuthFramework.AuthorizeAsync(OAuthType.Microsoft);
        }

        /// <summary>
        /// Both completion handlers convert with ToOAuthTokens and save through a TokenManager
        /// rooted at the startup folder. LoadConfig in the verify handlers takes no provider
        /// argument, so they read back what the last completed sign-in saved.
        /// </summary>
        private void OnGoogleAuthCompleted(object sender, OAuthCompletedEventArgs e)
        {
            HideGoogleProgress();

            OAuthTokens tokens = ToOAuthTokens(e);

            new TokenManager(Application.StartupPath).SaveConfig(tokens);
        }

        private void OnMicrosoftAuthCompleted(object sender, OAuthCompletedEventArgs e)
        {
            HideMicrosoftProgress();

            OAuthTokens tokens = ToOAuthTokens(e);

            new TokenManager(Application.StartupPath).SaveConfig(tokens);
        }

        /// <summary>
        /// Converts an authorization result into the config's OAuthTokens in three cases. An error
        /// shows a message box and returns null, and an empty access token returns null with no
        /// message. Otherwise the access token, refresh token and token type are copied and a
        /// success message is shown.
        /// </summary>
        private OAuthTokens ToOAuthTokens(OAuthCompletedEventArgs e)
        {
            OAuthTokens result = null;

            if (e.HasError)
            {
                MessageBox.Show(String.Format("FRMCONFIG_18", e.ErrorMessage),
                    "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return result;
            }

            if (String.IsNullOrEmpty(e.Result.AccessToken))
            {
                return null;
            }

            result = new OAuthTokens()
            {
                AccessToken = e.Result.AccessToken,
                RefreshToken = e.Result.RefreshToken,
                TokenType = e.Result.TokenType,
            };

            MessageBox.Show("FRMCONFIG_16",
                "", MessageBoxButtons.OK, MessageBoxIcon.Information);

            return result;
        }

        /// <summary>
        /// Sends a test message from the Microsoft account to itself, using the stored token over
        /// port 587 with STARTTLS. The host comes from the MicrosoftSmtpHost app setting when that
        /// is present.
        /// </summary>
        private void OnVerifyMicrosoftAccountClick(object sender, EventArgs e)
        {
            try
            {
                // A missing config becomes an empty OAuthTokens, so the access-token check below
                // covers both no saved sign-in and a blank token.
                var tokens =
                    new TokenManager(Application.StartupPath).LoadConfig() ??
                    new OAuthTokens();

                if (String.IsNullOrEmpty(tokens?.AccessToken))
                {
                    MessageBox.Show("Please sign in to the mail account first.", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The account box is required only when the Microsoft login type is chosen; otherwise
                // an empty sender goes through to the send attempt.
                if (microsoftRadio.Checked && String.IsNullOrWhiteSpace(microsoftAccountTextBox.Text))
                {
                    MessageBox.Show("Please enter the mail account.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Chilkat.MailMan mailMan;

                // Each pass builds a fresh MailMan with the current access token, and the loop
                // ends once the token's ExpiresAt is not in the past. Otherwise the refresh token
                // is traded for new tokens, which are saved, and the MailMan is rebuilt with them.
                // A failed renewal ends the click with a message.
                while (true)
                {
                    mailMan = new Chilkat.MailMan();

                    Setup_Mailman(mailMan, GetEmailType());

                    mailMan.SmtpUsername = microsoftAccountTextBox.Text;
                    mailMan.OAuth2AccessToken = tokens.AccessToken;
                    mailMan.SmtpPort = 587;
                    mailMan.SmtpHost = System.Configuration.ConfigurationManager.AppSettings["MicrosoftSmtpHost"] ?? "smtp.office365.com";
                    mailMan.StartTLS = true;

                    if (DateTime.Now <= tokens.ExpiresAt)
                        break;

                    // RequestOAuthTokens already saves the new tokens; the save below writes the
                    // same tokens again.
                    tokens = RequestOAuthTokens(EmailType.Microsoft, tokens.RefreshToken);

                    if (tokens == null)
                    {
                        MessageBox.Show("The sign-in could not be renewed.", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    new TokenManager(Application.StartupPath).SaveConfig(tokens);
                }

                // From, reply-to and recipient are all the account itself, so the test needs no
                // other address.
                Chilkat.Email emailMessage = new Chilkat.Email();
                emailMessage.From = microsoftAccountTextBox.Text;
                emailMessage.ReplyTo = microsoftAccountTextBox.Text;
                emailMessage.Subject = "Test email";
                emailMessage.AddTo(microsoftAccountTextBox.Text, microsoftAccountTextBox.Text);
                emailMessage.Body = "This is a test email.";

                if (mailMan.SendEmail(emailMessage))
                {
                    MessageBox.Show("ERR_050", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                EmailErrorForm emailErrorForm = new EmailErrorForm();
                emailErrorForm.SetTitle("ERRFRM_001");
                emailErrorForm.SetContent(GetLastLog(mailMan));
                emailErrorForm.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the panel before cancelling. The cancel goes to whatever instance oAuthFramework
        /// holds, and RequestOAuthTokens also replaces that instance.
        /// </summary>
        private void CancelMicrosoftSignIn(object sender, EventArgs e)
        {
            HideMicrosoftProgress();
            oAuthFramework.Cancel();
        }

        private void OnGoogleSignInClick(object sender, EventArgs e)
        {
            ShowGoogleProgress();
            oAuthFramework = new OAuthFramework();
            oAuthFramework.OAuthCompleted += OnGoogleAuthCompleted;
            oAuthFramework.AuthorizeAsync(OAuthType.Google);
        }

        /// <summary>
        /// Follows the same flow as the Microsoft check, but with the Google sender box and
        /// smtp.gmail.com. The message goes out through SendEmailV2Async with the access token
        /// rather than through the MailMan. Unlike the Microsoft path, an empty sender box is not
        /// checked.
        /// </summary>
        private void OnVerifyGoogleAccountClick(object sender, EventArgs e)
        {
            OAuthTokens tokens = null;
            Chilkat.Email emailMessage = null;

            try
            {
                tokens =
                    new TokenManager(Application.StartupPath).LoadConfig() ??
                    new OAuthTokens();

                if (String.IsNullOrEmpty(tokens?.AccessToken))
                {
                    MessageBox.Show("Please sign in to the mail account first.", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Chilkat.MailMan mailMan;

                while (true)
                {
                    mailMan = new Chilkat.MailMan();

                    Setup_Mailman(mailMan, GetEmailType());

                    mailMan.SmtpUsername = googleSenderTextBox.Text;
                    mailMan.OAuth2AccessToken = tokens.AccessToken;
                    mailMan.SmtpPort = 587;
                    mailMan.SmtpHost = "smtp.gmail.com";
                    mailMan.StartTLS = true;

                    if (DateTime.Now <= tokens.ExpiresAt)
                        break;

                    tokens = RequestOAuthTokens(EmailType.Google, tokens.RefreshToken);

                    if (tokens == null)
                    {
                        MessageBox.Show("The sign-in could not be renewed.", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // update the token
                    new TokenManager(Application.StartupPath).SaveConfig(tokens);
                }

                emailMessage = new Chilkat.Email();
                emailMessage.From = googleSenderTextBox.Text;
                emailMessage.ReplyTo = googleSenderTextBox.Text;
                emailMessage.Subject = "Test email";
                emailMessage.AddTo(googleSenderTextBox.Text, googleSenderTextBox.Text);
                emailMessage.Body = "This is a test email.";

                // Task.Run moves the async call onto a worker thread before blocking on Result, so
                // the wait does not run SendEmailV2Async's continuations on the UI thread. The
                // form stays frozen until it returns.
                if (Task.Run(() => SendEmailV2Async(emailMessage, tokens.AccessToken)).Result)
                {
                    MessageBox.Show("ERR_050", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                EmailErrorForm emailErrorForm = new EmailErrorForm();
                emailErrorForm.SetTitle("ERRFRM_001");
                // The error details come from mailMan, which holds log output only if something
                // was sent through it; on this path the message went through SendEmailV2Async
                // instead.
                emailErrorForm.SetContent(GetLastLog(mailMan));
                emailErrorForm.ShowDialog();
            }
            catch (Exception Ex)
            {
                // Also receives failures from SendEmailV2Async, which Task.Result wraps in an
                // AggregateException, so the text shown is the wrapper's message.
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Renews tokens with a refresh token through a new OAuthFramework, which also becomes the
        /// instance the cancel buttons act on. The provider is converted by subtracting one from
        /// the EmailType's numeric value: an EmailType of value n maps to the OAuthType of value n
        /// - 1, so both enums must keep that offset. Returns null when no access token comes back;
        /// otherwise it saves and returns the access token, refresh token and token type.
        /// </summary>
        private OAuthTokens RequestOAuthTokens(EmailType type, string refreshToken)
        {
            oAuthFramework = new OAuthFramework();

            KQC.OAuth.OAuthTokens oauthToken = oAuthFramework.Refresh((OAuthType)((int)type - 1), refreshToken);

            if (String.IsNullOrEmpty(oauthToken?.AccessToken))
            {
                return null;
            }

            OAuthTokens tokens = new OAuthTokens
            {
                AccessToken = oauthToken.AccessToken,
                RefreshToken = oauthToken.RefreshToken,
                TokenType = oauthToken.TokenType
            };

            new TokenManager(Application.StartupPath).SaveConfig(tokens);

            return tokens;
        }

        private void CancelGoogleSignIn(object sender, EventArgs e)
        {
            HideGoogleProgress();
            oAuthFramework.Cancel();
        }

        private void Setup_Mailman(Chilkat.MailMan mailMan, EmailType emailType)
        {
            // Google and Microsoft accounts sign in with their OAuth token, others with the password.
            mailMan.SmtpAuthMethod = emailType == EmailType.SMTP ? "LOGIN" : "XOAUTH2";
        }

        /// <summary>
        /// Microsoft wins if its radio is checked, then Google; with neither checked, the type is
        /// SMTP.
        /// </summary>
        private EmailType GetEmailType()
        {
            if (microsoftRadio.Checked)
            {
                return EmailType.Microsoft;
            }

            return googleRadio.Checked ? EmailType.Google : EmailType.SMTP;
        }

        /// <summary>
        /// LastErrorText holds the MailMan's log of its last call and serves as the detail text in
        /// the error dialogs and console output.
        /// </summary>
        private string GetLastLog(Chilkat.MailMan mailMan)
        {
            return mailMan.LastErrorText;
        }
    }
}
