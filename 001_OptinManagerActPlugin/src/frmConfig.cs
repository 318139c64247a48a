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
    private System.Windows.Forms.GroupBox smtpGroupBox;
    private System.Windows.Forms.TextBox emailAddressTextBox;
    private System.Windows.Forms.Label emailAddressLabel;
    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.LinkLabel signUpLinkLabel;
    private System.Windows.Forms.TabControl settingsTabControl;
    private System.Windows.Forms.TabPage generalTabPage;
    private System.Windows.Forms.TabPage accountTabPage;
    private System.Windows.Forms.TabPage advancedTabPage;
    private System.Windows.Forms.GroupBox providerGroupBox;
    private System.Windows.Forms.ComboBox folderComboBox;
    private System.Windows.Forms.Label folderLabel;
    private System.Windows.Forms.Button testButton;
    private System.Windows.Forms.TextBox serverAddressTextBox;
    private System.Windows.Forms.Label serverAddressLabel;
    private System.Windows.Forms.RadioButton plainAuthRadio;
    private System.Windows.Forms.RadioButton sslRadio;
    private System.Windows.Forms.RadioButton noSecurityRadioButton;
    private System.Windows.Forms.NumericUpDown portNumeric;
    private System.Windows.Forms.Label portLabel;
    private System.Windows.Forms.Label userNameLabel;
    private System.Windows.Forms.TextBox hostTextBox;
    private System.Windows.Forms.Label passwordInputLabel;
    private System.Windows.Forms.Label hostLabel;
    private System.Windows.Forms.Label fromNameLabel;
    private System.Windows.Forms.TextBox fromNameTextBox;
    private System.Windows.Forms.TextBox recipientTextBox;
    private System.Windows.Forms.ComboBox contactKeyComboBox;
    private System.Windows.Forms.Label contactKeyLabel;
    private System.Windows.Forms.GroupBox mailboxGroupBox;
    private System.Windows.Forms.GroupBox authGroupBox;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.TextBox tokenTextBox;
    private System.Windows.Forms.TextBox subjectTextBox;
    private System.Windows.Forms.Label subjectLabel;
    private System.Windows.Forms.Label tokenLabel;
    private System.Windows.Forms.Label clientIdLabel;
    private System.Windows.Forms.LinkLabel authorizeLinkLabel;
    private System.Windows.Forms.LinkLabel helpLinkLabel;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TabPage advancedTabPageSettings;
    private System.Windows.Forms.Label batchSizeLabel;
    private System.Windows.Forms.NumericUpDown batchSizeNumericUpDown;
    private System.Windows.Forms.Label timeoutLabel;
    private System.Windows.Forms.GroupBox authGroupBox2;
    private System.Windows.Forms.NumericUpDown retryCountNumericUpDown;
    private System.Windows.Forms.NumericUpDown retryDelayNumericUpDown;
    private System.Windows.Forms.Label retryCountLabel;
    private System.Windows.Forms.Label retryDelayLabel;
    private System.Windows.Forms.Label retryNoteLabel;
    private System.Windows.Forms.CheckBox enableCheckBox;
    private System.Windows.Forms.TabPage accountTabPageSettings;
    private System.Windows.Forms.ComboBox fieldComboBox;
    private System.Windows.Forms.TextBox replyAddressTextBox;
    private System.Windows.Forms.Button selectListButton;
    private System.Windows.Forms.Label listLabel;
    private System.Windows.Forms.Label replyAddressLabel;
    private System.Windows.Forms.Label fromAddressLabel;
    private TablessControl tabControl;
    private System.Windows.Forms.TabPage mailTabPage;
    private System.Windows.Forms.TabPage oauthTab;
    private System.Windows.Forms.Label oauthInfoLabel;
    private System.Windows.Forms.RadioButton advancedRadio;
    private System.Windows.Forms.RadioButton oauthRadio;
    private System.Windows.Forms.RadioButton manualRadio;
    private DevExpress.XtraEditors.SimpleButton connectButton;
    private System.Windows.Forms.Button connectButton2;
    private System.Windows.Forms.TextBox accountTextBox;
    private System.Windows.Forms.Label sharedFromLabel;
    private DevExpress.XtraEditors.SimpleButton verifyButton;
    private DevExpress.XtraWaitForm.ProgressPanel connectProgress;
    private DevExpress.XtraBars.FormAssistant formAssistant;
    private System.Windows.Forms.TabPage advancedTab;
    private DevExpress.XtraEditors.SimpleButton linkAccountButton;
    private System.Windows.Forms.Button refreshButton;
    private System.Windows.Forms.TextBox oauthSenderTextBox;
    private System.Windows.Forms.Label oauthSenderLabel;
    private DevExpress.XtraEditors.SimpleButton disconnectButton;
    private DevExpress.XtraWaitForm.ProgressPanel disconnectProgressPanel;

    #endregion Designer Declarations

    #endregion Private Members

    #region Construction

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void PopulateControls(object o, EventArgs x)
    {
      try
      {
        Act.Framework.Histories.HistoryType[] historyTypes = (Act.Framework.Histories.HistoryType[])this.actFramework.HistoryTypes.GetHistoryTypes(false, true);

        #region Obtain History Types

        this.folderComboBox.Items.AddRange(historyTypes);
        this.folderComboBox.SelectedIndex = this.folderComboBox.FindStringExact("generic_combobox_no_selection");

        #endregion Obtain History Types

        Act.Framework.Contacts.ContactFieldDescriptor[] fieldDescritors = this.actFramework.Contacts.GetContactFieldDescriptors();

        #region Obtain Email Fields

        this.contactKeyComboBox.Items.Clear();
        this.contactKeyComboBox.Items.Add("");
        this.contactKeyComboBox.Items.AddRange(fieldDescritors.Select(field => field.Name).ToArray());

        #endregion Obtain Email Fields

        #region Obtain Contact Fields

        this.fieldComboBox.Items.Clear();
        this.fieldComboBox.Items.Add("");
        this.fieldComboBox.Items.AddRange(fieldDescritors.Select(field => field.Name).ToArray());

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

        this.serverAddressTextBox.Text = cis.SMTPSender;
        this.recipientTextBox.Text = cis.LoginUsername;
        this.fromNameTextBox.Text = saes.DecryptString(cis.LoginPassword);
        this.hostTextBox.Text = cis.EndPoint;
        this.portNumeric.Value = Math.Min(Math.Max(cis.SMTPPort, this.portNumeric.Minimum), this.portNumeric.Maximum);
        this.plainAuthRadio.Checked = cis.UseTLS;
        this.sslRadio.Checked = cis.UseSSL;
        this.folderComboBox.SelectedIndex = this.folderComboBox.FindStringExact(cis.HistoryTypeID);
        this.emailAddressTextBox.Text = cis.KyloToLicense;
        this.subjectTextBox.Text = cis.VerifiedStatus;
        this.tokenTextBox.Text = cis.InvalidStatus;
        this.batchSizeNumericUpDown.Value = Math.Min(Math.Max(cis.ActivitiesLimit, this.batchSizeNumericUpDown.Minimum), this.batchSizeNumericUpDown.Maximum);
        this.enableCheckBox.Checked = cis.MarkUnsubscribed;
        this.retryDelayNumericUpDown.Value = Math.Min(Math.Max(cis.ReverifyThreshold, this.retryDelayNumericUpDown.Minimum), this.retryDelayNumericUpDown.Maximum);
        this.retryCountNumericUpDown.Value = Math.Min(Math.Max(cis.FailReverifyThreshold, this.retryCountNumericUpDown.Minimum), this.retryCountNumericUpDown.Maximum);
        this.fieldComboBox.SelectedIndex = this.fieldComboBox.FindStringExact(cis.PublicEndpointKey);
        this.replyAddressTextBox.Text = saes.DecryptString(cis.PublicEndpointValue);
        this.contactKeyComboBox.SelectedIndex = this.contactKeyComboBox.FindStringExact(cis.EmailField);
        this.manualRadio.Checked = cis.SMTPLoginType == EmailType.SMTP;

        if (cis.SMTPLoginType == EmailType.Microsoft)
        {
          this.oauthRadio.Checked = true;
          this.accountTextBox.Text = cis.LoginUsername;
        }
        else if (cis.SMTPLoginType == EmailType.Google)
        {
          this.advancedRadio.Checked = true;
          this.oauthSenderTextBox.Text = cis.LoginUsername;
        }
      }
      catch
      { }

      this.ApplyLocalizedText();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ApplyLocalizedText()
    {
      #region Window Title

      this.Text = this.languageSelector.GetString("menu_configure");

      #endregion Window Title

      #region General Settings

      this.smtpGroupBox.Text = this.languageSelector.GetString("emailSettings_title");
      this.emailAddressLabel.Text = this.languageSelector.GetString("smtpSender_label");
      this.signUpLinkLabel.Text = this.languageSelector.GetString("supportLink");
      this.passwordLabel.Text = this.languageSelector.GetString("authentication_title");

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

      this.providerGroupBox.Text = this.languageSelector.GetString("APICredentials_title");
      this.folderLabel.Text = this.languageSelector.GetString("APIProductUsed_label");

      #endregion Page 2

      this.saveButton.Text = this.languageSelector.GetString("button_ok");
      this.cancelButton.Text = this.languageSelector.GetString("button_cancel");
      this.descriptionLabel.Text = Properties.Resources.ConfigurationDescription;
      this.helpLinkLabel.Text = Properties.Resources.SupportLinkText;
      this.generalTabPage.Text = Properties.Resources.GeneralTabTitle;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SaveSettings(object o, EventArgs x)
    {
      #region Verifications

      if (string.IsNullOrEmpty(this.folderComboBox.Text))
      {
        MessageBox.Show("Please select a history type.", this.languageSelector.GetString("title_success"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      if (!string.IsNullOrEmpty(this.emailAddressTextBox.Text))
      {
        try
        {
          new System.Net.Mail.MailAddress(this.emailAddressTextBox.Text);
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

      cfItem.SMTPSender = this.serverAddressTextBox.Text;
      cfItem.LoginUsername = this.recipientTextBox.Text;
      cfItem.LoginPassword = saes.EncryptString(this.fromNameTextBox.Text);
      cfItem.SMTPPort = (int)this.portNumeric.Value;
      cfItem.EndPoint = this.hostTextBox.Text;
      cfItem.UseTLS = this.plainAuthRadio.Checked;
      cfItem.UseSSL = this.sslRadio.Checked;
      cfItem.HistoryTypeID = this.folderComboBox.Text;
      cfItem.KyloToLicense = this.emailAddressTextBox.Text;
      cfItem.EmailField = this.contactKeyComboBox.Text;
      cfItem.VerifiedStatus = this.subjectTextBox.Text;
      cfItem.InvalidStatus = this.tokenTextBox.Text;
      cfItem.ActivitiesLimit = Convert.ToInt16(this.batchSizeNumericUpDown.Value);
      cfItem.MarkUnsubscribed = this.enableCheckBox.Checked;
      cfItem.ReverifyThreshold = (int)this.retryDelayNumericUpDown.Value;
      cfItem.FailReverifyThreshold = (int)this.retryCountNumericUpDown.Value;
      cfItem.PublicEndpointKey = this.fieldComboBox.Text;
      cfItem.PublicEndpointValue = saes.EncryptString(this.replyAddressTextBox.Text);

      if (this.manualRadio.Checked)
      {
        cfItem.SMTPLoginType = EmailType.SMTP;
      }
      else if (this.oauthRadio.Checked)
      {
        cfItem.SMTPLoginType = EmailType.Microsoft;
        cfItem.LoginUsername = this.accountTextBox.Text;
      }
      else if (this.advancedRadio.Checked)
      {
        cfItem.SMTPLoginType = EmailType.Google;
        cfItem.LoginUsername = this.oauthSenderTextBox.Text;
      }

      this.configManager.SetConfigurationItem<ConfigurationItem>(cfItem);
      this.Close();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void CloseForm(object o, EventArgs x)
    {
      this.Close();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnPlaceholderClick(object o, EventArgs x)
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool SendTestEmail(Chilkat.MailMan m)
    {
      try
      {
        Chilkat.Email email = new Chilkat.Email();

        email.FromAddress = this.serverAddressTextBox.Text;
        email.FromName = this.serverAddressTextBox.Text;
        email.Subject = "Test email";
        email.AddTo(this.serverAddressTextBox.Text, this.serverAddressTextBox.Text);
        email.Body = "This is a test email.";

        return m.SendEmail(email);
      }
      catch (Exception e)
      {
        throw new Exception(string.Concat("SendTestEmail: ", m.LastErrorText, " ", e.Message), e);
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OpenHelpLink(Object o, LinkLabelLinkClickedEventArgs x)
    {
      System.Diagnostics.Process.Start("https://support.vendor.example/kb/connection-problem/");
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void DownloadAuthorizationPage(Object o, LinkLabelLinkClickedEventArgs x)
    {
      try
      {
        using (System.Net.WebClient wc = new System.Net.WebClient())
        {
          string url = string.Format("{0}/link_crm?api_key={1}&license_key={2}&crm_name=ACT", System.Configuration.ConfigurationManager.AppSettings["LinkServerUrl"] ?? "http://203.0.113.10:8082", Uri.EscapeDataString(Guid.Empty.ToString()), Uri.EscapeDataString(this.emailAddressTextBox.Text ?? string.Empty));
          wc.DownloadString(url);

          MessageBox.Show("The account has been linked.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (System.Exception)
      {
        MessageBox.Show("The account could not be linked.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitializeSetup(object o, EventArgs x)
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

        this.subjectTextBox.Text = "verified";
        this.tokenTextBox.Text = "invalid";

        Act.Framework.Contacts.ContactFieldDescriptor[] fieldDescritors = this.actFramework.Contacts.GetContactFieldDescriptors();

        this.contactKeyComboBox.Items.Clear();
        this.contactKeyComboBox.Items.Add("");
        this.contactKeyComboBox.Items.AddRange(fieldDescritors.Select(field => field.Name).ToArray());
        this.contactKeyComboBox.Text = "OPTMAN_EMAIL_STAUS";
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

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
