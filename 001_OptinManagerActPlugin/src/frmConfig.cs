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

    private ConfigurationManager configManager;

    private ActFramework actFramework;

    private QLicenseManager licenseManager;

    private LanguageSelector languageSelector;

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

    public frmConfig(ActFramework o, ConfigurationManager x)
    {
      this.actFramework = o;
      InitializeComponent();
      this.languageSelector = (LanguageSelector)new QLanguage();
      this.licenseManager = new QLicenseManager();
      this.oAuthFramework = new OAuthFramework();
      this.configManager = x;
    }

    #endregion Construction

    #region Methods

    private void PopulateControls(object o, EventArgs x)
    {
      try
      {
        Act.Framework.Histories.HistoryType[] historyTypes = (Act.Framework.Histories.HistoryType[])this.actFramework.HistoryTypes.GetHistoryTypes(false, true);

        #region Obtain History Types

        this.historyTypeComboBox.Items.AddRange(historyTypes);
        this.historyTypeComboBox.SelectedIndex = this.historyTypeComboBox.FindStringExact("generic_combobox_no_selection");

        #endregion Obtain History Types

        Act.Framework.Contacts.ContactFieldDescriptor[] fieldDescritors = this.actFramework.Contacts.GetContactFieldDescriptors();

        #region Obtain Email Fields

        this.emailStatusFieldComboBox.Items.Clear();
        this.emailStatusFieldComboBox.Items.Add("");
        this.emailStatusFieldComboBox.Items.AddRange(fieldDescritors.Select(field => field.Name).ToArray());

        #endregion Obtain Email Fields

        #region Obtain Contact Fields

        this.unsubscribeFieldComboBox.Items.Clear();
        this.unsubscribeFieldComboBox.Items.Add("");
        this.unsubscribeFieldComboBox.Items.AddRange(fieldDescritors.Select(field => field.Name).ToArray());

        #endregion Obtain Contact Fields
      }
      catch (Exception e)
      {
        MessageBox.Show(e.Message);
      }

      try
      {
        ConfigurationItem cis = this.configManager.GetConfigurationItem<ConfigurationItem>();
        if (cis == null)
        {
          cis = new ConfigurationItem();
        }

        Keystroke.TalvoniaPriceUtility.SimpleAES saes = new Keystroke.TalvoniaPriceUtility.SimpleAES();

        this.senderTextBox.Text = cis.SMTPSender;
        this.userNameTextBox.Text = cis.LoginUsername;
        this.passwordTextBox.Text = saes.DecryptString(cis.LoginPassword);
        this.hostTextBox.Text = cis.EndPoint;
        this.portNumeric.Value = Math.Min(Math.Max(cis.SMTPPort, this.portNumeric.Minimum), this.portNumeric.Maximum);
        this.tlsRadio.Checked = cis.UseTLS;
        this.sslRadio.Checked = cis.UseSSL;
        this.historyTypeComboBox.SelectedIndex = this.historyTypeComboBox.FindStringExact(cis.HistoryTypeID);
        this.licenseEmailTextBox.Text = cis.KyloToLicense;
        this.verifiedStatusTextBox.Text = cis.VerifiedStatus;
        this.invalidStatusTextBox.Text = cis.InvalidStatus;
        this.activitiesLimitNumericUpDown.Value = Math.Min(Math.Max(cis.ActivitiesLimit, this.activitiesLimitNumericUpDown.Minimum), this.activitiesLimitNumericUpDown.Maximum);
        this.enableCheckBox.Checked = cis.MarkUnsubscribed;
        this.reverifyThresholdNumericUpDown.Value = Math.Min(Math.Max(cis.ReverifyThreshold, this.reverifyThresholdNumericUpDown.Minimum), this.reverifyThresholdNumericUpDown.Maximum);
        this.failReverifyThresholdNumericUpDown.Value = Math.Min(Math.Max(cis.FailReverifyThreshold, this.failReverifyThresholdNumericUpDown.Minimum), this.failReverifyThresholdNumericUpDown.Maximum);
        this.unsubscribeFieldComboBox.SelectedIndex = this.unsubscribeFieldComboBox.FindStringExact(cis.PublicEndpointKey);
        this.publicEndpointValueTextBox.Text = saes.DecryptString(cis.PublicEndpointValue);
        this.emailStatusFieldComboBox.SelectedIndex = this.emailStatusFieldComboBox.FindStringExact(cis.EmailField);
        this.smtpRadio.Checked = cis.SMTPLoginType == EmailType.SMTP;

        if (cis.SMTPLoginType == EmailType.Microsoft)
        {
          this.microsoftRadio.Checked = true;
          this.microsoftAccountTextBox.Text = cis.LoginUsername;
        }
        else if (cis.SMTPLoginType == EmailType.Google)
        {
          this.googleRadio.Checked = true;
          this.googleSenderTextBox.Text = cis.LoginUsername;
        }
      }
      catch
      { }

      this.ApplyLocalizedText();
    }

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

    private void SaveSettings(object o, EventArgs x)
    {
      #region Verifications

      if (string.IsNullOrEmpty(this.historyTypeComboBox.Text))
      {
        MessageBox.Show("Please select a history type.", this.languageSelector.GetString("title_success"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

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

      ConfigurationItem cfItem = this.configManager.GetConfigurationItem<ConfigurationItem>();
      if (cfItem == null)
      {
        cfItem = new ConfigurationItem();
      }
      Keystroke.TalvoniaPriceUtility.SimpleAES saes = new Keystroke.TalvoniaPriceUtility.SimpleAES();

      cfItem.SMTPSender = this.senderTextBox.Text;
      cfItem.LoginUsername = this.userNameTextBox.Text;
      cfItem.LoginPassword = saes.EncryptString(this.passwordTextBox.Text);
      cfItem.SMTPPort = (int)this.portNumeric.Value;
      cfItem.EndPoint = this.hostTextBox.Text;
      cfItem.UseTLS = this.tlsRadio.Checked;
      cfItem.UseSSL = this.sslRadio.Checked;
      cfItem.HistoryTypeID = this.historyTypeComboBox.Text;
      cfItem.KyloToLicense = this.licenseEmailTextBox.Text;
      cfItem.EmailField = this.emailStatusFieldComboBox.Text;
      cfItem.VerifiedStatus = this.verifiedStatusTextBox.Text;
      cfItem.InvalidStatus = this.invalidStatusTextBox.Text;
      cfItem.ActivitiesLimit = Convert.ToInt16(this.activitiesLimitNumericUpDown.Value);
      cfItem.MarkUnsubscribed = this.enableCheckBox.Checked;
      cfItem.ReverifyThreshold = (int)this.reverifyThresholdNumericUpDown.Value;
      cfItem.FailReverifyThreshold = (int)this.failReverifyThresholdNumericUpDown.Value;
      cfItem.PublicEndpointKey = this.unsubscribeFieldComboBox.Text;
      cfItem.PublicEndpointValue = saes.EncryptString(this.publicEndpointValueTextBox.Text);

      if (this.smtpRadio.Checked)
      {
        cfItem.SMTPLoginType = EmailType.SMTP;
      }
      else if (this.microsoftRadio.Checked)
      {
        cfItem.SMTPLoginType = EmailType.Microsoft;
        cfItem.LoginUsername = this.microsoftAccountTextBox.Text;
      }
      else if (this.googleRadio.Checked)
      {
        cfItem.SMTPLoginType = EmailType.Google;
        cfItem.LoginUsername = this.googleSenderTextBox.Text;
      }

      this.configManager.SetConfigurationItem<ConfigurationItem>(cfItem);
      this.Close();
    }

    private void CloseForm(object o, EventArgs x)
    {
      this.Close();
    }

    private void OnPlaceholderClick(object o, EventArgs x)
    {
    }

    public bool SendTestEmail(Chilkat.MailMan m)
    {
      try
      {
        Chilkat.Email email = new Chilkat.Email();

        email.FromAddress = this.senderTextBox.Text;
        email.FromName = this.senderTextBox.Text;
        email.Subject = "Test email";
        email.AddTo(this.senderTextBox.Text, this.senderTextBox.Text);
        email.Body = "This is a test email.";

        return m.SendEmail(email);
      }
      catch (Exception e)
      {
        throw new Exception(string.Concat("SendTestEmail: ", m.LastErrorText, " ", e.Message), e);
      }
    }

    private void OpenHelpLink(Object o, LinkLabelLinkClickedEventArgs x)
    {
      System.Diagnostics.Process.Start("https://support.vendor.example/kb/connection-problem/");
    }

    private void LinkAccount(Object o, LinkLabelLinkClickedEventArgs x)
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

    private void CreateEmailStatusField(object o, EventArgs x)
    {
      try
      {
        this.actHelper = new Keystroke.Utilities.ActHelper(this.actFramework);

        if (this.actHelper.GetFieldDescriptor("OPTMAN_EMAIL_STAUS", Act.Framework.RecordType.Contact) != null)
        {
          MessageBox.Show("The required fields already exist.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        string currentRole = this.actFramework.CurrentUser.Role.Name;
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

        this.actFramework.Database.LockDatabase(default(Act.Framework.DatabaseLockReason));
        this.CreateField("OPTMAN_EMAIL_STAUS", Act.Framework.Database.FieldDataType.String, 15, new List<string>() { "verified", "invalid" }, "list_EMAIL_STATUS", true);
        this.actFramework.Database.UnlockDatabase();

        this.verifiedStatusTextBox.Text = "verified";
        this.invalidStatusTextBox.Text = "invalid";

        Act.Framework.Contacts.ContactFieldDescriptor[] fieldDescritors = this.actFramework.Contacts.GetContactFieldDescriptors();

        this.emailStatusFieldComboBox.Items.Clear();
        this.emailStatusFieldComboBox.Items.Add("");
        this.emailStatusFieldComboBox.Items.AddRange(fieldDescritors.Select(field => field.Name).ToArray());
        this.emailStatusFieldComboBox.Text = "OPTMAN_EMAIL_STAUS";
      }
      catch (Exception e)
      {
        MessageBox.Show(e.Message);
      }

      try
      {
        this.actFramework.Database.UnlockDatabase();
      }
      catch { }
    }

    public void CreateField(String _fieldName, Act.Framework.Database.FieldDataType fieldType, int length, List<String> pickListItems, String _listName, bool _isList = false)
    {
      try
      {
        Act.Framework.Database.FieldDescriptor newField = null;
        newField = new Act.Framework.Database.FieldDescriptor(_fieldName, Act.Framework.RecordType.Contact, fieldType);

        if (length > 0)
        {
          newField.Attributes[Act.Framework.Database.FieldProperty.DataLength] = new Act.Framework.Database.LengthAttribute(length);
        }

        if (_isList)
        {
          Act.Framework.PickLists.PickListCollection myPL = this.actFramework.PickLists.GetPickLists();
          bool exist = false;

          foreach (Act.Framework.PickLists.PickList l in myPL)
          {
            if (l.Name == _listName)
            {
              exist = true;
              newField.Attributes[Act.Framework.Database.FieldProperty.PickListInfo] = new Act.Framework.Database.PickListAttribute(l, true, false, false, false);
            }
          }

          if (!exist)
          {
            /* Create Pick List */
            Act.Framework.PickLists.PickList emailStatusList = this.actFramework.PickLists.CreatePickList(Act.Framework.PickLists.PickListType.StaticText, _listName);

            foreach (String s in pickListItems)
            {
              emailStatusList.Items.Add(new Act.Framework.PickLists.PickListItem(s, ""));
            }
            newField.Attributes[Act.Framework.Database.FieldProperty.PickListInfo] = new Act.Framework.Database.PickListAttribute(emailStatusList, true, false, false, false);
            this.actFramework.PickLists.UpdatePickList(emailStatusList);
          }
        }
        /* Save Field */
        this.actFramework.Fields.Save(newField);
        MessageBox.Show("The required field has been created.", languageSelector.GetString("title_success"), MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception e)
      { Keystroke.Utilities.Logger.GetInstance().LogAndPromptError("Could not create the required field: " + _fieldName + ". " + e.Message); }
    }

    #endregion Methods
  }
}
