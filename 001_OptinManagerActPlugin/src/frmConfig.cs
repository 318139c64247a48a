/*
 * A configuration dialog for an Act! plugin. It loads stored settings into WinForms controls, lets
 * the user edit them, and writes them back through a shared ConfigurationManager. PopulateControls
 * first fills the history-type and contact-field lists from the Act framework, then applies a
 * stored ConfigurationItem to the controls. The password and public-endpoint value are decrypted
 * with SimpleAES on load, and SaveSettings encrypts them the same way before saving. SaveSettings
 * validates the input, copies every control back into the item, saves it and closes the form.
 * CreateEmailStatusField checks preconditions and locks the database around CreateField, which
 * builds a contact field with an optional pick list. SendTestEmail and LinkAccount exercise the
 * mail and account settings separately.
 */
namespace OptinManager.ActPlugin
{
  #region Using Statements

  using Act.Framework;
  using Act.UI;
  using KQC.OAuth;
  using OptinManager.ActPlugin.Enums;
  using OptinManager.Lic;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;

  #endregion Using Statements

  public partial class frmConfig : DevExpress.XtraEditors.XtraForm
  {
    #region Private Members

    /// <summary>
    /// Settings store shared with the caller. PopulateControls reads it and SaveSettings writes to
    /// it, so this form's edits reach the rest of the plugin only through this object.
    /// </summary>
    private ConfigurationManager configManager;

    /// <summary>
    /// Act session given by the caller. It supplies history types, contact field descriptors,
    /// roles, database locking, pick lists and field saving.
    /// </summary>
    private ActFramework actFramework;

    private QLicenseManager licenseManager;

    /// <summary>
    /// Created as QLanguage in the constructor. It returns display strings by key for the window
    /// title, labels, buttons and message box captions.
    /// </summary>
    private LanguageSelector languageSelector;

    /// <summary>
    /// Stays null until CreateEmailStatusField creates it from actFramework to look up existing
    /// field descriptors.
    /// </summary>
    private Keystroke.Utilities.ActHelper actHelper;

    private OAuthFramework oAuthFramework;

    #region Designer Declarations

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.GroupBox licenseGroupBox;
    private System.Windows.Forms.TextBox licenseEmailTextBox;
    private System.Windows.Forms.Label licenseEmailLabel;
    private System.Windows.Forms.Label authenticationLabel;
    private System.Windows.Forms.LinkLabel supportLinkLabel;
    private System.Windows.Forms.TabControl settingsTabControl;
    private System.Windows.Forms.TabPage generalTabPage;
    private System.Windows.Forms.TabPage accountTabPage;
    private System.Windows.Forms.TabPage emailStatusTabPage;
    private System.Windows.Forms.GroupBox historyTypeGroupBox;
    private System.Windows.Forms.ComboBox historyTypeComboBox;
    private System.Windows.Forms.Label historyTypeLabel;
    private System.Windows.Forms.Button testButton;
    private System.Windows.Forms.TextBox senderTextBox;
    private System.Windows.Forms.Label serverAddressLabel;
    private System.Windows.Forms.RadioButton tlsRadio;
    private System.Windows.Forms.RadioButton sslRadio;
    private System.Windows.Forms.RadioButton noSecurityRadioButton;
    private System.Windows.Forms.NumericUpDown portNumeric;
    private System.Windows.Forms.Label portLabel;
    private System.Windows.Forms.Label userNameLabel;
    private System.Windows.Forms.TextBox hostTextBox;
    private System.Windows.Forms.Label passwordInputLabel;
    private System.Windows.Forms.Label hostLabel;
    private System.Windows.Forms.Label fromNameLabel;
    private System.Windows.Forms.TextBox passwordTextBox;
    private System.Windows.Forms.TextBox userNameTextBox;
    private System.Windows.Forms.ComboBox emailStatusFieldComboBox;
    private System.Windows.Forms.Label statusFieldLabel;
    private System.Windows.Forms.GroupBox statusValuesGroupBox;
    private System.Windows.Forms.GroupBox statusFieldGroupBox;
    private System.Windows.Forms.Button createStatusFieldButton;
    private System.Windows.Forms.TextBox invalidStatusTextBox;
    private System.Windows.Forms.TextBox verifiedStatusTextBox;
    private System.Windows.Forms.Label invalidStatusLabel;
    private System.Windows.Forms.Label verifiedStatusLabel;
    private System.Windows.Forms.Label statusNoteLabel;
    private System.Windows.Forms.LinkLabel linkAccountLinkLabel;
    private System.Windows.Forms.LinkLabel helpLinkLabel;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TabPage advancedTabPageSettings;
    private System.Windows.Forms.Label activitiesLimitUnitLabel;
    private System.Windows.Forms.NumericUpDown activitiesLimitNumericUpDown;
    private System.Windows.Forms.Label activitiesLimitLabel;
    private System.Windows.Forms.GroupBox reverifyGroupBox;
    private System.Windows.Forms.NumericUpDown failReverifyThresholdNumericUpDown;
    private System.Windows.Forms.NumericUpDown reverifyThresholdNumericUpDown;
    private System.Windows.Forms.Label reverifyNoteLabel;
    private System.Windows.Forms.Label failReverifyThresholdLabel;
    private System.Windows.Forms.Label reverifyThresholdLabel;
    private System.Windows.Forms.CheckBox enableCheckBox;
    private System.Windows.Forms.TabPage accountTabPageSettings;
    private System.Windows.Forms.ComboBox unsubscribeFieldComboBox;
    private System.Windows.Forms.TextBox publicEndpointValueTextBox;
    private System.Windows.Forms.Button createUnsubscribeFieldButton;
    private System.Windows.Forms.Label publicEndpointValueLabel;
    private System.Windows.Forms.Label unsubscribeFieldLabel;
    private System.Windows.Forms.Label unsubscribeNoteLabel;
    private TablessControl loginTypeTabControl;
    private System.Windows.Forms.TabPage smtpTabPage;
    private System.Windows.Forms.TabPage microsoftTabPage;
    private System.Windows.Forms.Label loginTypeLabel;
    private System.Windows.Forms.RadioButton googleRadio;
    private System.Windows.Forms.RadioButton microsoftRadio;
    private System.Windows.Forms.RadioButton smtpRadio;
    private DevExpress.XtraEditors.SimpleButton microsoftVerifyButton;
    private System.Windows.Forms.Button microsoftCancelButton;
    private System.Windows.Forms.TextBox microsoftAccountTextBox;
    private System.Windows.Forms.Label microsoftAccountLabel;
    private DevExpress.XtraEditors.SimpleButton microsoftSignInButton;
    private DevExpress.XtraWaitForm.ProgressPanel microsoftProgressPanel;
    private DevExpress.XtraBars.FormAssistant formAssistant;
    private System.Windows.Forms.TabPage googleTabPage;
    private DevExpress.XtraEditors.SimpleButton googleVerifyButton;
    private System.Windows.Forms.Button googleCancelButton;
    private System.Windows.Forms.TextBox googleSenderTextBox;
    private System.Windows.Forms.Label googleSenderLabel;
    private DevExpress.XtraEditors.SimpleButton googleSignInButton;
    private DevExpress.XtraWaitForm.ProgressPanel googleProgressPanel;

    #endregion Designer Declarations

    #endregion Private Members

    #region Construction

    /// <summary>
    /// Only stores dependencies and builds the designer controls; no data is loaded here. The event
    /// handlers below read actFramework and configManager, so both must be set before those
    /// handlers fire.
    /// </summary>
    public frmConfig(ActFramework actFramework, ConfigurationManager configManager)
    {
      this.actFramework = actFramework;
      InitializeComponent();
      this.languageSelector = new QLanguage();
      this.licenseManager = new QLicenseManager();
      this.oAuthFramework = new OAuthFramework();
      this.configManager = configManager;
    }

    #endregion Construction

    #region Methods

    /// <summary>
    /// Uses two independent try blocks. If reading Act metadata fails, the stored settings still
    /// load, and the reverse also holds. Metadata errors are shown to the user, while errors
    /// applying settings are silently dropped, leaving those controls only partly filled.
    /// </summary>
    private void PopulateControls(object sender, EventArgs e)
    {
      try
      {
        Act.Framework.Histories.HistoryType[] historyTypes = (Act.Framework.Histories.HistoryType[])this.actFramework.HistoryTypes.GetHistoryTypes(false, true);

        #region Obtain History Types

        this.historyTypeComboBox.Items.AddRange(historyTypes);
        this.historyTypeComboBox.SelectedIndex = this.historyTypeComboBox.FindStringExact("generic_combobox_no_selection");

        #endregion Obtain History Types

        Act.Framework.Contacts.ContactFieldDescriptor[] fieldDescriptors = this.actFramework.Contacts.GetContactFieldDescriptors();

        #region Obtain Email Fields

        this.emailStatusFieldComboBox.Items.Clear();
        // The blank first entry stands for "no field chosen". When it is selected, SaveSettings
        // stores an empty string as the field name.
        this.emailStatusFieldComboBox.Items.Add("");
        this.emailStatusFieldComboBox.Items.AddRange(fieldDescriptors.Select(field => field.Name).ToArray());

        #endregion Obtain Email Fields

        #region Obtain Contact Fields

        this.unsubscribeFieldComboBox.Items.Clear();
        this.unsubscribeFieldComboBox.Items.Add("");
        // Both field lists are built from the same descriptor array, so they offer identical
        // contact field names.
        this.unsubscribeFieldComboBox.Items.AddRange(fieldDescriptors.Select(field => field.Name).ToArray());

        #endregion Obtain Contact Fields
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }

      try
      {
        ConfigurationItem settings = this.configManager.GetConfigurationItem<ConfigurationItem>();
        // A null result means nothing has been saved yet. A fresh ConfigurationItem then supplies
        // default values for every control.
        if (settings == null)
        {
          settings = new ConfigurationItem();
        }

        Keystroke.TalvoniaPriceUtility.SimpleAES aes = new Keystroke.TalvoniaPriceUtility.SimpleAES();

        this.senderTextBox.Text = settings.SMTPSender;
        this.userNameTextBox.Text = settings.LoginUsername;
        // Stored passwords are ciphertext produced by EncryptString in SaveSettings. This call
        // reverses that step.
        this.passwordTextBox.Text = aes.DecryptString(settings.LoginPassword);
        this.hostTextBox.Text = settings.EndPoint;
        // NumericUpDown.Value throws when it is given a value outside Minimum..Maximum, so the
        // stored port is clamped first. For example, with a range of 1..65535 a stored 0 shows as
        // 1 and a stored 70000 shows as 65535.
        this.portNumeric.Value = Math.Min(Math.Max(settings.SMTPPort, this.portNumeric.Minimum), this.portNumeric.Maximum);
        this.tlsRadio.Checked = settings.UseTLS;
        this.sslRadio.Checked = settings.UseSSL;
        // The history type is stored as the item's display text, not an index, and is matched back
        // by exact text. A type that no longer exists leaves nothing selected.
        this.historyTypeComboBox.SelectedIndex = this.historyTypeComboBox.FindStringExact(settings.HistoryTypeID);
        this.licenseEmailTextBox.Text = settings.KyloToLicense;
        this.verifiedStatusTextBox.Text = settings.VerifiedStatus;
        this.invalidStatusTextBox.Text = settings.InvalidStatus;
        // Clamped in the same way as the port, so any stored value that is out of range is shown
        // at the nearest bound.
        this.activitiesLimitNumericUpDown.Value = Math.Min(Math.Max(settings.ActivitiesLimit, this.activitiesLimitNumericUpDown.Minimum), this.activitiesLimitNumericUpDown.Maximum);
        this.enableCheckBox.Checked = settings.MarkUnsubscribed;
        this.reverifyThresholdNumericUpDown.Value = Math.Min(Math.Max(settings.ReverifyThreshold, this.reverifyThresholdNumericUpDown.Minimum), this.reverifyThresholdNumericUpDown.Maximum);
        this.failReverifyThresholdNumericUpDown.Value = Math.Min(Math.Max(settings.FailReverifyThreshold, this.failReverifyThresholdNumericUpDown.Minimum), this.failReverifyThresholdNumericUpDown.Maximum);
        this.unsubscribeFieldComboBox.SelectedIndex = this.unsubscribeFieldComboBox.FindStringExact(settings.PublicEndpointKey);
        this.publicEndpointValueTextBox.Text = aes.DecryptString(settings.PublicEndpointValue);
        this.emailStatusFieldComboBox.SelectedIndex = this.emailStatusFieldComboBox.FindStringExact(settings.EmailField);
        this.smtpRadio.Checked = settings.SMTPLoginType == EmailType.SMTP;

        if (settings.SMTPLoginType == EmailType.Microsoft)
        {
          this.microsoftRadio.Checked = true;
          this.microsoftAccountTextBox.Text = settings.LoginUsername;
        }
        else if (settings.SMTPLoginType == EmailType.Google)
        {
          this.googleRadio.Checked = true;
          this.googleSenderTextBox.Text = settings.LoginUsername;
        }
      }
      catch
      { }

      // Runs after both try blocks whatever their outcome, so the labels are always localized.
      this.ApplyLocalizedText();
    }

    /// <summary>
    /// Most texts come from languageSelector by key. The last three come from the assembly's
    /// Resources instead, so they do not follow the language selector.
    /// </summary>
    private void ApplyLocalizedText()
    {
      #region Window Title

      this.Text = this.languageSelector.GetString("menu_configure");

      #endregion Window Title

      #region General Settings

      this.licenseGroupBox.Text = this.languageSelector.GetString("emailSettings_title");
      this.licenseEmailLabel.Text = this.languageSelector.GetString("smtpSender_label");
      this.supportLinkLabel.Text = this.languageSelector.GetString("supportLink");
      this.authenticationLabel.Text = this.languageSelector.GetString("authentication_title");

      #endregion General Settings

      #region Email server

      this.serverAddressLabel.Text = this.languageSelector.GetString("smtpserver_title");
      this.testButton.Text = this.languageSelector.GetString("testing_validate");
      this.fromNameLabel.Text = this.languageSelector.GetString("emailTest_title");
      this.hostLabel.Text = this.languageSelector.GetString("hostname_title");
      this.passwordInputLabel.Text = this.languageSelector.GetString("password");
      this.userNameLabel.Text = this.languageSelector.GetString("username");
      this.portLabel.Text = this.languageSelector.GetString("portNumber_title");
      this.noSecurityRadioButton.Text = this.languageSelector.GetString("anonymousSMTP");

      #endregion Email server

      #region Page 2

      this.historyTypeGroupBox.Text = this.languageSelector.GetString("APICredentials_title");
      this.historyTypeLabel.Text = this.languageSelector.GetString("APIProductUsed_label");

      #endregion Page 2

      this.saveButton.Text = this.languageSelector.GetString("button_ok");
      this.cancelButton.Text = this.languageSelector.GetString("button_cancel");
      this.descriptionLabel.Text = Properties.Resources.ConfigurationDescription;
      this.helpLinkLabel.Text = Properties.Resources.SupportLinkText;
      this.generalTabPage.Text = Properties.Resources.GeneralTabTitle;
    }

    /// <summary>
    /// Each failed check shows a message and returns early, so nothing is saved and the form stays
    /// open for correction.
    /// </summary>
    private void SaveSettings(object sender, EventArgs e)
    {
      #region Verifications

      // Checks the combo box's displayed text. A blank text blocks saving, because the history
      // type is stored by that text.
      if (string.IsNullOrEmpty(this.historyTypeComboBox.Text))
      {
        MessageBox.Show("Please select a history type.", this.languageSelector.GetString("title_success"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      // An empty license email is allowed. A non-empty one must be accepted by the MailAddress
      // constructor, which throws FormatException for a malformed address.
      if (!string.IsNullOrEmpty(this.licenseEmailTextBox.Text))
      {
        try
        {
          new System.Net.Mail.MailAddress(this.licenseEmailTextBox.Text);
        }
        catch
        {
          MessageBox.Show("Please enter a valid email address.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
      }

      #endregion Verifications

      // The stored item is re-read rather than created new, so any settings this form does not
      // edit keep their saved values.
      ConfigurationItem settings = this.configManager.GetConfigurationItem<ConfigurationItem>();
      if (settings == null)
      {
        settings = new ConfigurationItem();
      }
      Keystroke.TalvoniaPriceUtility.SimpleAES aes = new Keystroke.TalvoniaPriceUtility.SimpleAES();

      settings.SMTPSender = this.senderTextBox.Text;
      settings.LoginUsername = this.userNameTextBox.Text;
      settings.LoginPassword = aes.EncryptString(this.passwordTextBox.Text);
      settings.SMTPPort = (int)this.portNumeric.Value;
      settings.EndPoint = this.hostTextBox.Text;
      settings.UseTLS = this.tlsRadio.Checked;
      settings.UseSSL = this.sslRadio.Checked;
      // Stores the selected item's text, which PopulateControls later matches with
      // FindStringExact.
      settings.HistoryTypeID = this.historyTypeComboBox.Text;
      settings.KyloToLicense = this.licenseEmailTextBox.Text;
      settings.EmailField = this.emailStatusFieldComboBox.Text;
      settings.VerifiedStatus = this.verifiedStatusTextBox.Text;
      settings.InvalidStatus = this.invalidStatusTextBox.Text;
      settings.ActivitiesLimit = Convert.ToInt16(this.activitiesLimitNumericUpDown.Value);
      settings.MarkUnsubscribed = this.enableCheckBox.Checked;
      settings.ReverifyThreshold = (int)this.reverifyThresholdNumericUpDown.Value;
      settings.FailReverifyThreshold = (int)this.failReverifyThresholdNumericUpDown.Value;
      settings.PublicEndpointKey = this.unsubscribeFieldComboBox.Text;
      settings.PublicEndpointValue = aes.EncryptString(this.publicEndpointValueTextBox.Text);

      if (this.smtpRadio.Checked)
      {
        settings.SMTPLoginType = EmailType.SMTP;
      }
      else if (this.microsoftRadio.Checked)
      {
        settings.SMTPLoginType = EmailType.Microsoft;
        settings.LoginUsername = this.microsoftAccountTextBox.Text;
      }
      else if (this.googleRadio.Checked)
      {
        settings.SMTPLoginType = EmailType.Google;
        settings.LoginUsername = this.googleSenderTextBox.Text;
      }

      // The form closes only after the item has been handed back to the configuration manager.
      this.configManager.SetConfigurationItem<ConfigurationItem>(settings);
      this.Close();
    }

    private void CloseForm(object sender, EventArgs e)
    {
      this.Close();
    }

    private void OnPlaceholderClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Sends a message from the sender address to that same address, using whatever server and
    /// credentials the caller has already set on mailMan. Returns SendEmail's result. Any exception
    /// is rethrown with mailMan's LastErrorText added and the original kept as the inner exception.
    /// </summary>
    public bool SendTestEmail(Chilkat.MailMan mailMan)
    {
      try
      {
        Chilkat.Email email = new Chilkat.Email();

        email.FromAddress = this.senderTextBox.Text;
        email.FromName = this.senderTextBox.Text;
        email.Subject = "Test email";
        // The sender text is used as both the recipient address and the display name.
        email.AddTo(this.senderTextBox.Text, this.senderTextBox.Text);
        email.Body = "This is a test email.";

        return mailMan.SendEmail(email);
      }
      catch (Exception e)
      {
        throw new Exception(string.Concat("SendTestEmail: ", mailMan.LastErrorText, " ", e.Message), e);
      }
    }

    private void OpenHelpLink(object sender, LinkLabelLinkClickedEventArgs e)
    {
      System.Diagnostics.Process.Start("https://support.vendor.example/kb/connection-problem/");
    }

    /// <summary>
    /// Calls the link endpoint with the license email as a URL-escaped query value. The base URL
    /// comes from the LinkServerUrl app setting, with a fallback when that setting is absent. The
    /// response body is ignored: any completed request counts as linked, and any exception shows
    /// the failure message.
    /// </summary>
    private void LinkAccount(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        using (System.Net.WebClient wc = new System.Net.WebClient())
        {
          string url = string.Format("{0}/link_crm?api_key={1}&license_key={2}&crm_name=ACT", System.Configuration.ConfigurationManager.AppSettings["LinkServerUrl"] ?? "http://203.0.113.10:8082", Uri.EscapeDataString(Guid.Empty.ToString()), Uri.EscapeDataString(this.licenseEmailTextBox.Text ?? string.Empty));
          wc.DownloadString(url);

          MessageBox.Show("The account has been linked.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (System.Exception)
      {
        MessageBox.Show("The account could not be linked.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// Steps run in a set order: existence check, role check, user confirmation, database lock,
    /// field creation, unlock, then refreshing the field list. The early returns happen before the
    /// lock is taken. The second try unlocks once more after every path that reached the lock, and
    /// any error from that extra unlock is swallowed.
    /// </summary>
    private void CreateEmailStatusField(object sender, EventArgs e)
    {
      try
      {
        this.actHelper = new Keystroke.Utilities.ActHelper(this.actFramework);

        // A non-null descriptor means a contact field with this name already exists, so nothing is
        // created.
        if (this.actHelper.GetFieldDescriptor("OPTMAN_EMAIL_STAUS", Act.Framework.RecordType.Contact) != null)
        {
          MessageBox.Show("The required fields already exist.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        string currentRole = this.actFramework.CurrentUser.Role.Name;
        // Role names are compared rather than role objects. Any role other than Administrator or
        // Manager is refused.
        if (currentRole != this.actFramework.Roles.Role_Administrator.Name && currentRole != this.actFramework.Roles.Role_Manager.Name)
        {
          MessageBox.Show("Only administrators or managers can create the required fields.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        /* Create if it doesn't exist */
        if (MessageBox.Show("The required fields do not exist. Do you want to create them now?", this.languageSelector.GetString("title_success"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
          return;
        }

        // The database is locked while the schema changes and unlocked again right after
        // CreateField returns.
        this.actFramework.Database.LockDatabase(default(Act.Framework.DatabaseLockReason));
        // A 15-character string field tied to a pick list holding the two status values.
        this.CreateField("OPTMAN_EMAIL_STAUS", Act.Framework.Database.FieldDataType.String, 15, new List<string>() { "verified", "invalid" }, "list_EMAIL_STATUS", true);
        this.actFramework.Database.UnlockDatabase();

        // These values match the pick list items just created, so the status settings line up with
        // the new field.
        this.verifiedStatusTextBox.Text = "verified";
        this.invalidStatusTextBox.Text = "invalid";

        Act.Framework.Contacts.ContactFieldDescriptor[] fieldDescriptors = this.actFramework.Contacts.GetContactFieldDescriptors();

        this.emailStatusFieldComboBox.Items.Clear();
        this.emailStatusFieldComboBox.Items.Add("");
        this.emailStatusFieldComboBox.Items.AddRange(fieldDescriptors.Select(field => field.Name).ToArray());
        // Setting Text on the refreshed list selects the new field by name.
        this.emailStatusFieldComboBox.Text = "OPTMAN_EMAIL_STAUS";
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }

      try
      {
        this.actFramework.Database.UnlockDatabase();
      }
      catch { }
    }

    /// <summary>
    /// Builds a contact field descriptor, sets DataLength only when length is positive, and
    /// optionally attaches a pick list before saving. Errors are logged and shown to the user but
    /// not rethrown, so a caller such as CreateEmailStatusField carries on as though the field was
    /// created.
    /// </summary>
    public void CreateField(String fieldName, Act.Framework.Database.FieldDataType fieldType, int length, List<String> pickListItems, String listName, bool isList = false)
    {
      try
      {
        Act.Framework.Database.FieldDescriptor newField = new Act.Framework.Database.FieldDescriptor(fieldName, Act.Framework.RecordType.Contact, fieldType);

        if (length > 0)
        {
          newField.Attributes[Act.Framework.Database.FieldProperty.DataLength] = new Act.Framework.Database.LengthAttribute(length);
        }

        if (isList)
        {
          Act.Framework.PickLists.PickListCollection pickLists = this.actFramework.PickLists.GetPickLists();
          bool exist = false;

          // The loop does not stop at the first match. If several pick lists share listName, the
          // last one found is attached.
          foreach (Act.Framework.PickLists.PickList pickList in pickLists)
          {
            if (pickList.Name == listName)
            {
              exist = true;
              newField.Attributes[Act.Framework.Database.FieldProperty.PickListInfo] = new Act.Framework.Database.PickListAttribute(pickList, true, false, false, false);
            }
          }

          // pickListItems is used only when a new list has to be created. An existing list with
          // the same name keeps its own items.
          if (!exist)
          {
            /* Create Pick List */
            Act.Framework.PickLists.PickList newPickList = this.actFramework.PickLists.CreatePickList(Act.Framework.PickLists.PickListType.StaticText, listName);

            foreach (String item in pickListItems)
            {
              newPickList.Items.Add(new Act.Framework.PickLists.PickListItem(item, ""));
            }
            newField.Attributes[Act.Framework.Database.FieldProperty.PickListInfo] = new Act.Framework.Database.PickListAttribute(newPickList, true, false, false, false);
            // The new pick list is saved before the field that refers to it.
            this.actFramework.PickLists.UpdatePickList(newPickList);
          }
        }
        /* Save Field */
        this.actFramework.Fields.Save(newField);
        // Reached only after Fields.Save returns without throwing. A failure goes to the logger
        // prompt instead.
        MessageBox.Show("The required field has been created.", languageSelector.GetString("title_success"), MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception e)
      { Keystroke.Utilities.Logger.GetInstance().LogAndPromptError("Could not create the required field: " + fieldName + ". " + e.Message); }
    }

    #endregion Methods
  }
}
