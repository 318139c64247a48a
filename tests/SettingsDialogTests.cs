/*
 * Checks the settings dialog end to end through ConfigDialog: what Load puts in the lists and
 * controls from saved settings, what Save writes and when it refuses, how the buttons create the
 * status and unsubscribe contact fields, and how the radios and check box switch the panels. Each
 * test gets a new settings folder and, unless one is passed in, a new framework. Results are read
 * back from the controls, from ConfigurationManager, from the settings file, and from the
 * framework's fields and pick lists.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Act.Framework;
using Act.Framework.Database;
using Keystroke.TalvoniaPriceUtility;
using OptinManager.ActPlugin;
using OptinManager.ActPlugin.Enums;
using Xunit;

namespace OptinManager.Tests
{
    public class SettingsDialogTests
    {
        [Fact]
        public void OpeningFillsTheListsAndTheSavedSettingsWithSecretsDecrypted()
        {
            // The password and the reply address are stored encrypted with SimpleAES, so this test
            // passes if the dialog shows them decrypted.
            var aes = new SimpleAES();
            var saved = new ConfigurationItem
            {
                SMTPSender = "sender@example.org", LoginUsername = "mailer", LoginPassword = aes.EncryptString("s3cret"),
                EndPoint = "mail.example.org", SMTPPort = 2525, HistoryTypeID = "Meeting Held", EmailField = "BUSINESS_EMAIL",
                PublicEndpointKey = "PHONE", PublicEndpointValue = aes.EncryptString("reply@example.org")
            };
            using (var dialog = new ConfigDialog(saved: saved))
            {
                // These lists come from the framework. The status field list has an empty first
                // entry ahead of the contact fields, and a saved value is shown only if it is
                // among these items.
                Assert.Equal(new[] { "Call Completed", "E-mail Sent", "Meeting Held" }, dialog.Get<ComboBox>("historyTypeComboBox").Items.Cast<object>().Select(item => item.ToString()));
                Assert.Equal(new[] { "", "BUSINESS_EMAIL", "COMPANY", "CONTACT", "PHONE" }, dialog.Get<ComboBox>("emailStatusFieldComboBox").Items.Cast<string>());
                Assert.Equal("Meeting Held", dialog.Get<ComboBox>("historyTypeComboBox").Text);
                Assert.Equal("BUSINESS_EMAIL", dialog.Get<ComboBox>("emailStatusFieldComboBox").Text);
                Assert.Equal("PHONE", dialog.Get<ComboBox>("unsubscribeFieldComboBox").Text);
                Assert.Equal("s3cret", dialog.Get<TextBox>("passwordTextBox").Text);
                Assert.Equal("reply@example.org", dialog.Get<TextBox>("publicEndpointValueTextBox").Text);
                Assert.Equal("mail.example.org", dialog.Get<TextBox>("hostTextBox").Text);
                Assert.Equal(2525, dialog.Get<NumericUpDown>("portNumeric").Value);
            }

            // A port above the spinner's range, as its old upper limit 65536 let a user save, loads as 65535 and the
            // settings after it still load.
            saved.SMTPPort = 65536;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value above Maximum, so
            // Load has to clamp 65536 to 65535 itself. The two checks after the port show that
            // Load went on past it.
            using (var dialog = new ConfigDialog(saved: saved))
            {
                Assert.Equal(65535, dialog.Get<NumericUpDown>("portNumeric").Value);
                Assert.Equal("Meeting Held", dialog.Get<ComboBox>("historyTypeComboBox").Text);
                Assert.Equal("reply@example.org", dialog.Get<TextBox>("publicEndpointValueTextBox").Text);
            }
        }

        [Fact]
        public void SaveStoresEveryValueWithSecretsEncryptedAndCloses()
        {
            using (var dialog = new ConfigDialog())
            {
                // Items[1] is "E-mail Sent" in the order the first test lists, which is the
                // HistoryTypeID expected below.
                dialog.Get<ComboBox>("historyTypeComboBox").SelectedItem = dialog.Get<ComboBox>("historyTypeComboBox").Items[1];
                dialog.Get<TextBox>("licenseEmailTextBox").Text = "licence@example.org";
                dialog.Get<TextBox>("senderTextBox").Text = "sender@example.org";
                dialog.Get<TextBox>("userNameTextBox").Text = "mailer";
                dialog.Get<TextBox>("passwordTextBox").Text = "s3cret";
                dialog.Get<TextBox>("hostTextBox").Text = "mail.example.org";
                dialog.Get<NumericUpDown>("portNumeric").Value = 465;
                dialog.Get<RadioButton>("tlsRadio").Checked = true;
                dialog.Get<ComboBox>("emailStatusFieldComboBox").SelectedItem = "BUSINESS_EMAIL";
                dialog.Get<ComboBox>("unsubscribeFieldComboBox").SelectedItem = "PHONE";
                dialog.Get<TextBox>("publicEndpointValueTextBox").Text = "reply@example.org";
                dialog.Get<TextBox>("verifiedStatusTextBox").Text = "ok";
                dialog.Get<TextBox>("invalidStatusTextBox").Text = "bad";
                dialog.Get<NumericUpDown>("activitiesLimitNumericUpDown").Value = 50;
                dialog.Get<CheckBox>("enableCheckBox").Checked = true;
                dialog.Get<NumericUpDown>("reverifyThresholdNumericUpDown").Value = 30;
                dialog.Get<NumericUpDown>("failReverifyThresholdNumericUpDown").Value = 3;

                Assert.Empty(dialog.Click("saveButton"));

                ConfigurationItem saved = dialog.Settings.GetConfigurationItem<ConfigurationItem>();
                // Choosing tlsRadio must give UseTLS true and UseSSL false, ActivitiesLimit is
                // stored as a short, and the login type stays SMTP because no other radio was
                // picked.
                Assert.Equal(new object[] { "E-mail Sent", "licence@example.org", "sender@example.org", "mailer", "mail.example.org", 465, true, false, "BUSINESS_EMAIL", "PHONE", "ok", "bad", (short)50, true, 30, 3, EmailType.SMTP },
                    new object[] { saved.HistoryTypeID, saved.KyloToLicense, saved.SMTPSender, saved.LoginUsername, saved.EndPoint, saved.SMTPPort, saved.UseTLS, saved.UseSSL, saved.EmailField, saved.PublicEndpointKey, saved.VerifiedStatus, saved.InvalidStatus, saved.ActivitiesLimit, saved.MarkUnsubscribed, saved.ReverifyThreshold, saved.FailReverifyThreshold, saved.SMTPLoginType });
                // Neither secret may appear in the saved file as plain text, yet both must decrypt
                // back, so they are encrypted and not dropped.
                Assert.DoesNotContain("s3cret", File.ReadAllText(Path.Combine(dialog.Folder, "ConfigurationItem.xml")));
                Assert.DoesNotContain("reply@example.org", File.ReadAllText(Path.Combine(dialog.Folder, "ConfigurationItem.xml")));
                Assert.Equal("s3cret", new SimpleAES().DecryptString(saved.LoginPassword));
                Assert.Equal("reply@example.org", new SimpleAES().DecryptString(saved.PublicEndpointValue));
                // A good save shows no box and closes the form. Closing a form opened with Show
                // disposes it.
                Assert.True(dialog.Form.IsDisposed);
            }
        }

        [Fact]
        public void SaveRefusesMissingHistoryTypeOrInvalidLicenceEmailAndCancelStoresNothing()
        {
            using (var dialog = new ConfigDialog())
            {
                // The history type is checked first. Once it is given, the licence e-mail check
                // follows, and neither refusal may store settings.
                Assert.Equal(new[] { "title_success: Please select a history type." }, dialog.Click("saveButton"));

                dialog.Get<ComboBox>("historyTypeComboBox").SelectedIndex = 0;
                dialog.Get<TextBox>("licenseEmailTextBox").Text = "not an address";
                Assert.Equal(new[] { ": Please enter a valid email address." }, dialog.Click("saveButton"));
                Assert.Null(dialog.Settings.GetConfigurationItem<ConfigurationItem>());

                dialog.Click("cancelButton");
                Assert.True(dialog.Form.IsDisposed);
                Assert.Null(dialog.Settings.GetConfigurationItem<ConfigurationItem>());
            }
        }

        [Fact]
        public void CreatingTheStatusFieldAddsItWithItsPickListOnce()
        {
            using (var dialog = new ConfigDialog())
            {
                // The first box asks, and the Yes answer lets the field be created. The second box
                // confirms. The asserts then check the field, its two-item pick list (the only
                // pick list there), the combo box selection, and that the database was left
                // unlocked.
                Assert.Equal(new[] { "title_success: The required fields do not exist. Do you want to create them now?", "title_success: The required field has been created." },
                    dialog.Click("createStatusFieldButton", DialogResult.Yes));

                FieldDescriptor field = dialog.Framework.Fields.GetFieldDescriptors(RecordType.Contact).Single(f => f.Name == "OPTMAN_EMAIL_STAUS");
                var pickList = ((PickListAttribute)field.Attributes[FieldProperty.PickListInfo]).PickList;
                Assert.Equal("list_EMAIL_STATUS", pickList.Name);
                Assert.Equal(new[] { "verified", "invalid" }, pickList.Items.Select(item => item.Text));
                Assert.Same(pickList, dialog.Framework.PickLists.GetPickLists().Single());
                Assert.Equal("OPTMAN_EMAIL_STAUS", dialog.Get<ComboBox>("emailStatusFieldComboBox").Text);
                Assert.False(dialog.Framework.Database.IsLocked);

                // A second click finds the field and shows one box without asking, so no answer is
                // needed.
                Assert.Equal(new[] { ": The required fields already exist." }, dialog.Click("createStatusFieldButton"));
            }
        }

        [Fact]
        public void CreatingAFieldIsRefusedToAStandardUserAndWhenTheAnswerIsNo()
        {
            var framework = new ActFramework();
            framework.CurrentUser.Role = framework.Roles.Role_Standard;
            using (var dialog = new ConfigDialog(framework))
            {
                // The status button refuses a standard user outright. The unsubscribe button's
                // refusal is expected under its own text.
                Assert.Equal(new[] { ": Only administrators or managers can create the required fields." }, dialog.Click("createStatusFieldButton"));
                Assert.Equal(new[] { ": FRMCONFIG_35" }, dialog.Click("createUnsubscribeFieldButton"));

                framework.CurrentUser.Role = framework.Roles.Role_Manager;
                // A manager gets the question, and answering No must add nothing. The count 4
                // matches the four contact fields listed in the first test, so no field was added.
                Assert.Single(dialog.Click("createStatusFieldButton", DialogResult.No));
                Assert.Equal(4, framework.Fields.GetFieldDescriptors(RecordType.Contact).Length);
            }
        }

        [Fact]
        public void CreatingTheUnsubscribeFieldSelectsItByName()
        {
            using (var dialog = new ConfigDialog())
            {
                // The new field must be Boolean and selected in its combo box by name, and the
                // earlier fields must still be listed, so the list is added to and not replaced.
                Assert.Equal(new[] { "GLB_15: FRMCONFIG_34", "title_success: The required field has been created." }, dialog.Click("createUnsubscribeFieldButton", DialogResult.Yes));

                Assert.Equal(FieldDataType.Boolean, dialog.Framework.Fields.GetFieldDescriptors(RecordType.Contact).Single(f => f.Name == "UnsubscribedAllContacts").DataType);
                ComboBox unsubscribeFieldComboBox = dialog.Get<ComboBox>("unsubscribeFieldComboBox");
                Assert.Equal("UnsubscribedAllContacts", unsubscribeFieldComboBox.SelectedItem);
                Assert.Contains("BUSINESS_EMAIL", unsubscribeFieldComboBox.Items.Cast<string>());

                Assert.Equal(new[] { ": FRMCONFIG_36" }, dialog.Click("createUnsubscribeFieldButton"));
            }
        }

        [Fact]
        public void LoginTypeRadiosSwitchThePageAndTheEnableBoxTheReverifyGroup()
        {
            using (var dialog = new ConfigDialog())
            {
                TablessControl pages = dialog.Get<TablessControl>("loginTypeTabControl");
                // Setting Checked in code raises CheckedChanged just as a click does, so the
                // handlers that switch the tabless pages and enable the reverify group run without
                // clicks.
                dialog.Get<RadioButton>("microsoftRadio").Checked = true;
                Assert.Same(dialog.Get<TabPage>("microsoftTabPage"), pages.SelectedTab);
                dialog.Get<RadioButton>("googleRadio").Checked = true;
                Assert.Same(dialog.Get<TabPage>("googleTabPage"), pages.SelectedTab);
                dialog.Get<RadioButton>("smtpRadio").Checked = true;
                Assert.Same(dialog.Get<TabPage>("smtpTabPage"), pages.SelectedTab);

                dialog.Get<CheckBox>("enableCheckBox").Checked = true;
                Assert.True(dialog.Get<GroupBox>("reverifyGroupBox").Enabled);
                dialog.Get<CheckBox>("enableCheckBox").Checked = false;
                Assert.False(dialog.Get<GroupBox>("reverifyGroupBox").Enabled);
            }
        }
    }
}
