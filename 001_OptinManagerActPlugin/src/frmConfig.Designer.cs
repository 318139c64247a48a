namespace OptinManager.ActPlugin
{
    public partial class frmConfig : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.licenseGroupBox = new System.Windows.Forms.GroupBox();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.linkAccountLinkLabel = new System.Windows.Forms.LinkLabel();
            this.supportLinkLabel = new System.Windows.Forms.LinkLabel();
            this.licenseEmailTextBox = new System.Windows.Forms.TextBox();
            this.licenseEmailLabel = new System.Windows.Forms.Label();
            this.authenticationLabel = new System.Windows.Forms.Label();
            this.settingsTabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.emailStatusTabPage = new System.Windows.Forms.TabPage();
            this.statusValuesGroupBox = new System.Windows.Forms.GroupBox();
            this.invalidStatusTextBox = new System.Windows.Forms.TextBox();
            this.verifiedStatusTextBox = new System.Windows.Forms.TextBox();
            this.invalidStatusLabel = new System.Windows.Forms.Label();
            this.verifiedStatusLabel = new System.Windows.Forms.Label();
            this.statusNoteLabel = new System.Windows.Forms.Label();
            this.statusFieldGroupBox = new System.Windows.Forms.GroupBox();
            this.statusFieldLabel = new System.Windows.Forms.Label();
            this.createStatusFieldButton = new System.Windows.Forms.Button();
            this.emailStatusFieldComboBox = new System.Windows.Forms.ComboBox();
            this.accountTabPage = new System.Windows.Forms.TabPage();
            this.loginTypeLabel = new System.Windows.Forms.Label();
            this.googleRadio = new System.Windows.Forms.RadioButton();
            this.microsoftRadio = new System.Windows.Forms.RadioButton();
            this.smtpRadio = new System.Windows.Forms.RadioButton();
            this.loginTypeTabControl = new TablessControl();
            this.smtpTabPage = new System.Windows.Forms.TabPage();
            this.testButton = new System.Windows.Forms.Button();
            this.serverAddressLabel = new System.Windows.Forms.Label();
            this.senderTextBox = new System.Windows.Forms.TextBox();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.tlsRadio = new System.Windows.Forms.RadioButton();
            this.fromNameLabel = new System.Windows.Forms.Label();
            this.sslRadio = new System.Windows.Forms.RadioButton();
            this.hostLabel = new System.Windows.Forms.Label();
            this.noSecurityRadioButton = new System.Windows.Forms.RadioButton();
            this.passwordInputLabel = new System.Windows.Forms.Label();
            this.portNumeric = new System.Windows.Forms.NumericUpDown();
            this.hostTextBox = new System.Windows.Forms.TextBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.microsoftTabPage = new System.Windows.Forms.TabPage();
            this.microsoftVerifyButton = new DevExpress.XtraEditors.SimpleButton();
            this.microsoftCancelButton = new System.Windows.Forms.Button();
            this.microsoftAccountTextBox = new System.Windows.Forms.TextBox();
            this.microsoftAccountLabel = new System.Windows.Forms.Label();
            this.microsoftSignInButton = new DevExpress.XtraEditors.SimpleButton();
            this.microsoftProgressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.googleTabPage = new System.Windows.Forms.TabPage();
            this.googleVerifyButton = new DevExpress.XtraEditors.SimpleButton();
            this.googleCancelButton = new System.Windows.Forms.Button();
            this.googleSenderTextBox = new System.Windows.Forms.TextBox();
            this.googleSenderLabel = new System.Windows.Forms.Label();
            this.googleSignInButton = new DevExpress.XtraEditors.SimpleButton();
            this.googleProgressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.historyTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.historyTypeComboBox = new System.Windows.Forms.ComboBox();
            this.historyTypeLabel = new System.Windows.Forms.Label();
            this.advancedTabPageSettings = new System.Windows.Forms.TabPage();
            this.reverifyGroupBox = new System.Windows.Forms.GroupBox();
            this.failReverifyThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.reverifyThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.reverifyNoteLabel = new System.Windows.Forms.Label();
            this.failReverifyThresholdLabel = new System.Windows.Forms.Label();
            this.reverifyThresholdLabel = new System.Windows.Forms.Label();
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.activitiesLimitUnitLabel = new System.Windows.Forms.Label();
            this.activitiesLimitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.activitiesLimitLabel = new System.Windows.Forms.Label();
            this.accountTabPageSettings = new System.Windows.Forms.TabPage();
            this.unsubscribeFieldComboBox = new System.Windows.Forms.ComboBox();
            this.publicEndpointValueTextBox = new System.Windows.Forms.TextBox();
            this.createUnsubscribeFieldButton = new System.Windows.Forms.Button();
            this.publicEndpointValueLabel = new System.Windows.Forms.Label();
            this.unsubscribeFieldLabel = new System.Windows.Forms.Label();
            this.unsubscribeNoteLabel = new System.Windows.Forms.Label();
            this.formAssistant = new DevExpress.XtraBars.FormAssistant();
            this.licenseGroupBox.SuspendLayout();
            this.settingsTabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.emailStatusTabPage.SuspendLayout();
            this.statusValuesGroupBox.SuspendLayout();
            this.statusFieldGroupBox.SuspendLayout();
            this.accountTabPage.SuspendLayout();
            this.loginTypeTabControl.SuspendLayout();
            this.smtpTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portNumeric)).BeginInit();
            this.microsoftTabPage.SuspendLayout();
            this.googleTabPage.SuspendLayout();
            this.historyTypeGroupBox.SuspendLayout();
            this.advancedTabPageSettings.SuspendLayout();
            this.reverifyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.failReverifyThresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reverifyThresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitiesLimitNumericUpDown)).BeginInit();
            this.accountTabPageSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(476, 400);
            this.saveButton.Name = "";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 11;
            this.saveButton.Text = "";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveSettings);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(557, 400);
            this.cancelButton.Name = "";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 12;
            this.cancelButton.Text = "";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CloseForm);
            // 
            // licenseGroupBox
            // 
            this.licenseGroupBox.Controls.Add(this.helpLinkLabel);
            this.licenseGroupBox.Controls.Add(this.linkAccountLinkLabel);
            this.licenseGroupBox.Controls.Add(this.supportLinkLabel);
            this.licenseGroupBox.Controls.Add(this.licenseEmailTextBox);
            this.licenseGroupBox.Controls.Add(this.licenseEmailLabel);
            this.licenseGroupBox.Location = new System.Drawing.Point(6, 6);
            this.licenseGroupBox.Name = "";
            this.licenseGroupBox.Size = new System.Drawing.Size(589, 67);
            this.licenseGroupBox.TabIndex = 13;
            this.licenseGroupBox.TabStop = false;
            this.licenseGroupBox.Text = "";
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.Location = new System.Drawing.Point(255, 40);
            this.helpLinkLabel.Name = "";
            this.helpLinkLabel.Size = new System.Drawing.Size(118, 13);
            this.helpLinkLabel.TabIndex = 5;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = "";
            this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnHelpLinkClicked);
            // 
            // linkAccountLinkLabel
            // 
            this.linkAccountLinkLabel.AutoSize = true;
            this.linkAccountLinkLabel.Location = new System.Drawing.Point(530, 20);
            this.linkAccountLinkLabel.Name = "";
            this.linkAccountLinkLabel.Size = new System.Drawing.Size(59, 13);
            this.linkAccountLinkLabel.TabIndex = 4;
            this.linkAccountLinkLabel.TabStop = true;
            this.linkAccountLinkLabel.Text = "";
            this.linkAccountLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkAccount);
            // 
            // supportLinkLabel
            // 
            this.supportLinkLabel.AutoSize = true;
            this.supportLinkLabel.Location = new System.Drawing.Point(159, 40);
            this.supportLinkLabel.Name = "";
            this.supportLinkLabel.Size = new System.Drawing.Size(82, 13);
            this.supportLinkLabel.TabIndex = 3;
            this.supportLinkLabel.TabStop = true;
            this.supportLinkLabel.Text = "";
            this.supportLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenHelpLink);
            // 
            // licenseEmailTextBox
            // 
            this.licenseEmailTextBox.Location = new System.Drawing.Point(162, 17);
            this.licenseEmailTextBox.Name = "";
            this.licenseEmailTextBox.Size = new System.Drawing.Size(362, 21);
            this.licenseEmailTextBox.TabIndex = 1;
            // 
            // licenseEmailLabel
            // 
            this.licenseEmailLabel.AutoSize = true;
            this.licenseEmailLabel.Location = new System.Drawing.Point(6, 20);
            this.licenseEmailLabel.Name = "";
            this.licenseEmailLabel.Size = new System.Drawing.Size(64, 13);
            this.licenseEmailLabel.TabIndex = 0;
            this.licenseEmailLabel.Text = "";
            // 
            // authenticationLabel
            // 
            this.authenticationLabel.Location = new System.Drawing.Point(12, 86);
            this.authenticationLabel.Name = "";
            this.authenticationLabel.Size = new System.Drawing.Size(577, 29);
            this.authenticationLabel.TabIndex = 2;
            this.authenticationLabel.Text = "";
            // 
            // settingsTabControl
            // 
            this.settingsTabControl.Controls.Add(this.generalTabPage);
            this.settingsTabControl.Controls.Add(this.emailStatusTabPage);
            this.settingsTabControl.Controls.Add(this.accountTabPage);
            this.settingsTabControl.Controls.Add(this.advancedTabPageSettings);
            this.settingsTabControl.Controls.Add(this.accountTabPageSettings);
            this.settingsTabControl.Location = new System.Drawing.Point(12, 12);
            this.settingsTabControl.Name = "tabControl1";
            this.settingsTabControl.SelectedIndex = 0;
            this.settingsTabControl.Size = new System.Drawing.Size(624, 382);
            this.settingsTabControl.TabIndex = 14;
            // 
            // generalTabPage
            // 
            this.generalTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.generalTabPage.Controls.Add(this.licenseGroupBox);
            this.generalTabPage.Controls.Add(this.descriptionLabel);
            this.generalTabPage.Controls.Add(this.authenticationLabel);
            this.generalTabPage.Location = new System.Drawing.Point(4, 22);
            this.generalTabPage.Name = "tabPage1";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalTabPage.Size = new System.Drawing.Size(616, 356);
            this.generalTabPage.TabIndex = 0;
            this.generalTabPage.Text = "";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new System.Drawing.Point(11, 119);
            this.descriptionLabel.Name = "";
            this.descriptionLabel.Size = new System.Drawing.Size(577, 29);
            this.descriptionLabel.TabIndex = 2;
            this.descriptionLabel.Text = "";
            // 
            // emailStatusTabPage
            // 
            this.emailStatusTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.emailStatusTabPage.Controls.Add(this.statusValuesGroupBox);
            this.emailStatusTabPage.Controls.Add(this.statusFieldGroupBox);
            this.emailStatusTabPage.Location = new System.Drawing.Point(4, 22);
            this.emailStatusTabPage.Name = "tabPage3";
            this.emailStatusTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.emailStatusTabPage.Size = new System.Drawing.Size(616, 356);
            this.emailStatusTabPage.TabIndex = 2;
            this.emailStatusTabPage.Text = "";
            // 
            // statusValuesGroupBox
            // 
            this.statusValuesGroupBox.Controls.Add(this.invalidStatusTextBox);
            this.statusValuesGroupBox.Controls.Add(this.verifiedStatusTextBox);
            this.statusValuesGroupBox.Controls.Add(this.invalidStatusLabel);
            this.statusValuesGroupBox.Controls.Add(this.verifiedStatusLabel);
            this.statusValuesGroupBox.Controls.Add(this.statusNoteLabel);
            this.statusValuesGroupBox.Location = new System.Drawing.Point(6, 72);
            this.statusValuesGroupBox.Name = "";
            this.statusValuesGroupBox.Size = new System.Drawing.Size(604, 112);
            this.statusValuesGroupBox.TabIndex = 4;
            this.statusValuesGroupBox.TabStop = false;
            this.statusValuesGroupBox.Text = "";
            // 
            // invalidStatusTextBox
            // 
            this.invalidStatusTextBox.Location = new System.Drawing.Point(120, 81);
            this.invalidStatusTextBox.Name = "";
            this.invalidStatusTextBox.Size = new System.Drawing.Size(273, 21);
            this.invalidStatusTextBox.TabIndex = 3;
            // 
            // verifiedStatusTextBox
            // 
            this.verifiedStatusTextBox.Location = new System.Drawing.Point(120, 47);
            this.verifiedStatusTextBox.Name = "";
            this.verifiedStatusTextBox.Size = new System.Drawing.Size(273, 21);
            this.verifiedStatusTextBox.TabIndex = 2;
            // 
            // invalidStatusLabel
            // 
            this.invalidStatusLabel.AutoSize = true;
            this.invalidStatusLabel.Location = new System.Drawing.Point(6, 84);
            this.invalidStatusLabel.Name = "";
            this.invalidStatusLabel.Size = new System.Drawing.Size(115, 13);
            this.invalidStatusLabel.TabIndex = 1;
            this.invalidStatusLabel.Text = "";
            // 
            // verifiedStatusLabel
            // 
            this.verifiedStatusLabel.AutoSize = true;
            this.verifiedStatusLabel.Location = new System.Drawing.Point(6, 50);
            this.verifiedStatusLabel.Name = "";
            this.verifiedStatusLabel.Size = new System.Drawing.Size(107, 13);
            this.verifiedStatusLabel.TabIndex = 1;
            this.verifiedStatusLabel.Text = "";
            // 
            // statusNoteLabel
            // 
            this.statusNoteLabel.Location = new System.Drawing.Point(6, 21);
            this.statusNoteLabel.Name = "";
            this.statusNoteLabel.Size = new System.Drawing.Size(592, 29);
            this.statusNoteLabel.TabIndex = 0;
            this.statusNoteLabel.Text = "";
            // 
            // statusFieldGroupBox
            // 
            this.statusFieldGroupBox.Controls.Add(this.statusFieldLabel);
            this.statusFieldGroupBox.Controls.Add(this.createStatusFieldButton);
            this.statusFieldGroupBox.Controls.Add(this.emailStatusFieldComboBox);
            this.statusFieldGroupBox.Location = new System.Drawing.Point(6, 6);
            this.statusFieldGroupBox.Name = "";
            this.statusFieldGroupBox.Size = new System.Drawing.Size(604, 60);
            this.statusFieldGroupBox.TabIndex = 3;
            this.statusFieldGroupBox.TabStop = false;
            this.statusFieldGroupBox.Text = "";
            // 
            // statusFieldLabel
            // 
            this.statusFieldLabel.AutoSize = true;
            this.statusFieldLabel.Location = new System.Drawing.Point(6, 24);
            this.statusFieldLabel.Name = "";
            this.statusFieldLabel.Size = new System.Drawing.Size(86, 13);
            this.statusFieldLabel.TabIndex = 0;
            this.statusFieldLabel.Text = "";
            // 
            // createStatusFieldButton
            // 
            this.createStatusFieldButton.Location = new System.Drawing.Point(399, 19);
            this.createStatusFieldButton.Name = "";
            this.createStatusFieldButton.Size = new System.Drawing.Size(75, 23);
            this.createStatusFieldButton.TabIndex = 2;
            this.createStatusFieldButton.Text = "";
            this.createStatusFieldButton.UseVisualStyleBackColor = true;
            this.createStatusFieldButton.Click += new System.EventHandler(this.CreateEmailStatusField);
            // 
            // emailStatusFieldComboBox
            // 
            this.emailStatusFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emailStatusFieldComboBox.FormattingEnabled = true;
            this.emailStatusFieldComboBox.Location = new System.Drawing.Point(120, 21);
            this.emailStatusFieldComboBox.Name = "";
            this.emailStatusFieldComboBox.Size = new System.Drawing.Size(273, 21);
            this.emailStatusFieldComboBox.Sorted = true;
            this.emailStatusFieldComboBox.TabIndex = 1;
            // 
            // accountTabPage
            // 
            this.accountTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.accountTabPage.Controls.Add(this.loginTypeLabel);
            this.accountTabPage.Controls.Add(this.googleRadio);
            this.accountTabPage.Controls.Add(this.microsoftRadio);
            this.accountTabPage.Controls.Add(this.smtpRadio);
            this.accountTabPage.Controls.Add(this.loginTypeTabControl);
            this.accountTabPage.Controls.Add(this.historyTypeGroupBox);
            this.accountTabPage.Location = new System.Drawing.Point(4, 22);
            this.accountTabPage.Name = "tabPage2";
            this.accountTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.accountTabPage.Size = new System.Drawing.Size(616, 356);
            this.accountTabPage.TabIndex = 1;
            this.accountTabPage.Text = "";
            // 
            // loginTypeLabel
            // 
            this.loginTypeLabel.AutoSize = true;
            this.loginTypeLabel.Location = new System.Drawing.Point(13, 11);
            this.loginTypeLabel.Name = "";
            this.loginTypeLabel.Size = new System.Drawing.Size(227, 13);
            this.loginTypeLabel.TabIndex = 32;
            this.loginTypeLabel.Text = "";
            // 
            // googleRadio
            // 
            this.googleRadio.AutoSize = true;
            this.googleRadio.Location = new System.Drawing.Point(150, 30);
            this.googleRadio.Name = "";
            this.googleRadio.Size = new System.Drawing.Size(58, 17);
            this.googleRadio.TabIndex = 31;
            this.googleRadio.Text = "";
            this.googleRadio.UseVisualStyleBackColor = true;
            this.googleRadio.CheckedChanged += new System.EventHandler(this.SwitchTabByRadio);
            // 
            // microsoftRadio
            // 
            this.microsoftRadio.AutoSize = true;
            this.microsoftRadio.Location = new System.Drawing.Point(72, 30);
            this.microsoftRadio.Name = "";
            this.microsoftRadio.Size = new System.Drawing.Size(69, 17);
            this.microsoftRadio.TabIndex = 30;
            this.microsoftRadio.Text = "";
            this.microsoftRadio.UseVisualStyleBackColor = true;
            this.microsoftRadio.CheckedChanged += new System.EventHandler(this.SwitchTabByRadio);
            // 
            // smtpRadio
            // 
            this.smtpRadio.AutoSize = true;
            this.smtpRadio.Checked = true;
            this.smtpRadio.Location = new System.Drawing.Point(13, 30);
            this.smtpRadio.Name = "";
            this.smtpRadio.Size = new System.Drawing.Size(51, 17);
            this.smtpRadio.TabIndex = 29;
            this.smtpRadio.TabStop = true;
            this.smtpRadio.Text = "";
            this.smtpRadio.UseVisualStyleBackColor = true;
            this.smtpRadio.CheckedChanged += new System.EventHandler(this.SwitchTabByRadio);
            // 
            // loginTypeTabControl
            // 
            this.loginTypeTabControl.Controls.Add(this.smtpTabPage);
            this.loginTypeTabControl.Controls.Add(this.microsoftTabPage);
            this.loginTypeTabControl.Controls.Add(this.googleTabPage);
            this.loginTypeTabControl.Location = new System.Drawing.Point(12, 56);
            this.loginTypeTabControl.Name = "";
            this.loginTypeTabControl.SelectedIndex = 0;
            this.loginTypeTabControl.Size = new System.Drawing.Size(598, 211);
            this.loginTypeTabControl.TabIndex = 13;
            // 
            // smtpTabPage
            // 
            this.smtpTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.smtpTabPage.Controls.Add(this.testButton);
            this.smtpTabPage.Controls.Add(this.serverAddressLabel);
            this.smtpTabPage.Controls.Add(this.senderTextBox);
            this.smtpTabPage.Controls.Add(this.userNameTextBox);
            this.smtpTabPage.Controls.Add(this.passwordTextBox);
            this.smtpTabPage.Controls.Add(this.tlsRadio);
            this.smtpTabPage.Controls.Add(this.fromNameLabel);
            this.smtpTabPage.Controls.Add(this.sslRadio);
            this.smtpTabPage.Controls.Add(this.hostLabel);
            this.smtpTabPage.Controls.Add(this.noSecurityRadioButton);
            this.smtpTabPage.Controls.Add(this.passwordInputLabel);
            this.smtpTabPage.Controls.Add(this.portNumeric);
            this.smtpTabPage.Controls.Add(this.hostTextBox);
            this.smtpTabPage.Controls.Add(this.portLabel);
            this.smtpTabPage.Controls.Add(this.userNameLabel);
            this.smtpTabPage.Location = new System.Drawing.Point(4, 22);
            this.smtpTabPage.Name = "";
            this.smtpTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.smtpTabPage.Size = new System.Drawing.Size(590, 185);
            this.smtpTabPage.TabIndex = 0;
            this.smtpTabPage.Text = "";
            // 
            // testButton
            // 
            this.testButton.Location = new System.Drawing.Point(506, 11);
            this.testButton.Name = "";
            this.testButton.Size = new System.Drawing.Size(58, 23);
            this.testButton.TabIndex = 10;
            this.testButton.Text = "";
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new System.EventHandler(this.SendTestEmailClick);
            // 
            // serverAddressLabel
            // 
            this.serverAddressLabel.AutoSize = true;
            this.serverAddressLabel.Location = new System.Drawing.Point(6, 16);
            this.serverAddressLabel.Name = "";
            this.serverAddressLabel.Size = new System.Drawing.Size(77, 13);
            this.serverAddressLabel.TabIndex = 9;
            this.serverAddressLabel.Text = "";
            // 
            // senderTextBox
            // 
            this.senderTextBox.Location = new System.Drawing.Point(162, 13);
            this.senderTextBox.Name = "";
            this.senderTextBox.Size = new System.Drawing.Size(338, 21);
            this.senderTextBox.TabIndex = 2;
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userNameTextBox.Location = new System.Drawing.Point(162, 37);
            this.userNameTextBox.Name = "";
            this.userNameTextBox.Size = new System.Drawing.Size(399, 21);
            this.userNameTextBox.TabIndex = 3;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordTextBox.Location = new System.Drawing.Point(162, 63);
            this.passwordTextBox.Name = "";
            this.passwordTextBox.PasswordChar = '•';
            this.passwordTextBox.Size = new System.Drawing.Size(399, 21);
            this.passwordTextBox.TabIndex = 4;
            // 
            // tlsRadio
            // 
            this.tlsRadio.AutoSize = true;
            this.tlsRadio.Location = new System.Drawing.Point(270, 141);
            this.tlsRadio.Name = "";
            this.tlsRadio.Size = new System.Drawing.Size(42, 17);
            this.tlsRadio.TabIndex = 9;
            this.tlsRadio.Text = "";
            this.tlsRadio.UseVisualStyleBackColor = true;
            // 
            // fromNameLabel
            // 
            this.fromNameLabel.AutoSize = true;
            this.fromNameLabel.Location = new System.Drawing.Point(6, 40);
            this.fromNameLabel.Name = "";
            this.fromNameLabel.Size = new System.Drawing.Size(88, 13);
            this.fromNameLabel.TabIndex = 1;
            this.fromNameLabel.Text = "";
            // 
            // sslRadio
            // 
            this.sslRadio.AutoSize = true;
            this.sslRadio.Location = new System.Drawing.Point(219, 141);
            this.sslRadio.Name = "";
            this.sslRadio.Size = new System.Drawing.Size(42, 17);
            this.sslRadio.TabIndex = 8;
            this.sslRadio.Text = "";
            this.sslRadio.UseVisualStyleBackColor = true;
            // 
            // hostLabel
            // 
            this.hostLabel.AutoSize = true;
            this.hostLabel.Location = new System.Drawing.Point(6, 66);
            this.hostLabel.Name = "";
            this.hostLabel.Size = new System.Drawing.Size(86, 13);
            this.hostLabel.TabIndex = 1;
            this.hostLabel.Text = "";
            // 
            // noSecurityRadioButton
            // 
            this.noSecurityRadioButton.AutoSize = true;
            this.noSecurityRadioButton.Checked = true;
            this.noSecurityRadioButton.Location = new System.Drawing.Point(162, 141);
            this.noSecurityRadioButton.Name = "";
            this.noSecurityRadioButton.Size = new System.Drawing.Size(50, 17);
            this.noSecurityRadioButton.TabIndex = 7;
            this.noSecurityRadioButton.TabStop = true;
            this.noSecurityRadioButton.Text = "";
            this.noSecurityRadioButton.UseVisualStyleBackColor = true;
            // 
            // passwordInputLabel
            // 
            this.passwordInputLabel.AutoSize = true;
            this.passwordInputLabel.Location = new System.Drawing.Point(6, 92);
            this.passwordInputLabel.Name = "";
            this.passwordInputLabel.Size = new System.Drawing.Size(144, 13);
            this.passwordInputLabel.TabIndex = 2;
            this.passwordInputLabel.Text = "";
            // 
            // portNumeric
            // 
            this.portNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.portNumeric.Location = new System.Drawing.Point(162, 115);
            this.portNumeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portNumeric.Name = "";
            this.portNumeric.Size = new System.Drawing.Size(77, 21);
            this.portNumeric.TabIndex = 6;
            this.portNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.portNumeric.Value = new decimal(new int[] {
            487,
            0,
            0,
            0});
            // 
            // hostTextBox
            // 
            this.hostTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hostTextBox.Location = new System.Drawing.Point(162, 89);
            this.hostTextBox.Name = "";
            this.hostTextBox.Size = new System.Drawing.Size(399, 21);
            this.hostTextBox.TabIndex = 5;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(6, 143);
            this.portLabel.Name = "";
            this.portLabel.Size = new System.Drawing.Size(89, 13);
            this.portLabel.TabIndex = 2;
            this.portLabel.Text = "";
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(6, 118);
            this.userNameLabel.Name = "";
            this.userNameLabel.Size = new System.Drawing.Size(134, 13);
            this.userNameLabel.TabIndex = 2;
            this.userNameLabel.Text = "";
            // 
            // microsoftTabPage
            // 
            this.microsoftTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.microsoftTabPage.Controls.Add(this.microsoftVerifyButton);
            this.microsoftTabPage.Controls.Add(this.microsoftCancelButton);
            this.microsoftTabPage.Controls.Add(this.microsoftAccountTextBox);
            this.microsoftTabPage.Controls.Add(this.microsoftAccountLabel);
            this.microsoftTabPage.Controls.Add(this.microsoftSignInButton);
            this.microsoftTabPage.Controls.Add(this.microsoftProgressPanel);
            this.microsoftTabPage.Location = new System.Drawing.Point(4, 22);
            this.microsoftTabPage.Name = "";
            this.microsoftTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.microsoftTabPage.Size = new System.Drawing.Size(590, 185);
            this.microsoftTabPage.TabIndex = 1;
            this.microsoftTabPage.Text = "";
            // 
            // microsoftVerifyButton
            // 
            this.microsoftVerifyButton.Location = new System.Drawing.Point(108, 62);
            this.microsoftVerifyButton.Name = "";
            this.microsoftVerifyButton.Size = new System.Drawing.Size(265, 23);
            this.microsoftVerifyButton.TabIndex = 16;
            this.microsoftVerifyButton.Text = "";
            this.microsoftVerifyButton.Click += new System.EventHandler(this.OnVerifyMicrosoftAccountClick);
            // 
            // microsoftCancelButton
            // 
            this.microsoftCancelButton.Location = new System.Drawing.Point(193, 109);
            this.microsoftCancelButton.Name = "";
            this.microsoftCancelButton.Size = new System.Drawing.Size(75, 23);
            this.microsoftCancelButton.TabIndex = 15;
            this.microsoftCancelButton.Text = "";
            this.microsoftCancelButton.UseVisualStyleBackColor = true;
            this.microsoftCancelButton.Visible = false;
            this.microsoftCancelButton.Click += new System.EventHandler(this.CancelMicrosoftSignIn);
            // 
            // microsoftAccountTextBox
            // 
            this.microsoftAccountTextBox.Location = new System.Drawing.Point(108, 6);
            this.microsoftAccountTextBox.Name = "";
            this.microsoftAccountTextBox.Size = new System.Drawing.Size(265, 21);
            this.microsoftAccountTextBox.TabIndex = 12;
            // 
            // microsoftAccountLabel
            // 
            this.microsoftAccountLabel.AutoSize = true;
            this.microsoftAccountLabel.Location = new System.Drawing.Point(13, 9);
            this.microsoftAccountLabel.Name = "";
            this.microsoftAccountLabel.Size = new System.Drawing.Size(77, 13);
            this.microsoftAccountLabel.TabIndex = 13;
            this.microsoftAccountLabel.Text = "";
            // 
            // microsoftSignInButton
            // 
            this.microsoftSignInButton.Location = new System.Drawing.Point(108, 33);
            this.microsoftSignInButton.Name = "";
            this.microsoftSignInButton.Size = new System.Drawing.Size(265, 23);
            this.microsoftSignInButton.TabIndex = 11;
            this.microsoftSignInButton.Text = "";
            this.microsoftSignInButton.Click += new System.EventHandler(this.OnMicrosoftSignInClick);
            // 
            // microsoftProgressPanel
            // 
            this.microsoftProgressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.microsoftProgressPanel.Appearance.Options.UseBackColor = true;
            this.microsoftProgressPanel.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.microsoftProgressPanel.Description = "";
            this.microsoftProgressPanel.Location = new System.Drawing.Point(10, 6);
            this.microsoftProgressPanel.Name = "";
            this.microsoftProgressPanel.Size = new System.Drawing.Size(465, 97);
            this.microsoftProgressPanel.TabIndex = 14;
            this.microsoftProgressPanel.Text = "";
            this.microsoftProgressPanel.Visible = false;
            this.microsoftProgressPanel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // googleTabPage
            // 
            this.googleTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.googleTabPage.Controls.Add(this.googleVerifyButton);
            this.googleTabPage.Controls.Add(this.googleCancelButton);
            this.googleTabPage.Controls.Add(this.googleSenderTextBox);
            this.googleTabPage.Controls.Add(this.googleSenderLabel);
            this.googleTabPage.Controls.Add(this.googleSignInButton);
            this.googleTabPage.Controls.Add(this.googleProgressPanel);
            this.googleTabPage.Location = new System.Drawing.Point(4, 22);
            this.googleTabPage.Name = "";
            this.googleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.googleTabPage.Size = new System.Drawing.Size(590, 185);
            this.googleTabPage.TabIndex = 2;
            this.googleTabPage.Text = "";
            // 
            // googleVerifyButton
            // 
            this.googleVerifyButton.Location = new System.Drawing.Point(108, 62);
            this.googleVerifyButton.Name = "";
            this.googleVerifyButton.Size = new System.Drawing.Size(265, 23);
            this.googleVerifyButton.TabIndex = 17;
            this.googleVerifyButton.Text = "";
            this.googleVerifyButton.Click += new System.EventHandler(this.OnVerifyGoogleAccountClick);
            // 
            // googleCancelButton
            // 
            this.googleCancelButton.Location = new System.Drawing.Point(195, 114);
            this.googleCancelButton.Name = "";
            this.googleCancelButton.Size = new System.Drawing.Size(75, 23);
            this.googleCancelButton.TabIndex = 16;
            this.googleCancelButton.Text = "";
            this.googleCancelButton.UseVisualStyleBackColor = true;
            this.googleCancelButton.Visible = false;
            this.googleCancelButton.Click += new System.EventHandler(this.CancelGoogleSignIn);
            // 
            // googleSenderTextBox
            // 
            this.googleSenderTextBox.Location = new System.Drawing.Point(108, 6);
            this.googleSenderTextBox.Name = "";
            this.googleSenderTextBox.Size = new System.Drawing.Size(265, 21);
            this.googleSenderTextBox.TabIndex = 13;
            // 
            // googleSenderLabel
            // 
            this.googleSenderLabel.AutoSize = true;
            this.googleSenderLabel.Location = new System.Drawing.Point(13, 9);
            this.googleSenderLabel.Name = "";
            this.googleSenderLabel.Size = new System.Drawing.Size(77, 13);
            this.googleSenderLabel.TabIndex = 14;
            this.googleSenderLabel.Text = "";
            // 
            // googleSignInButton
            // 
            this.googleSignInButton.Location = new System.Drawing.Point(108, 33);
            this.googleSignInButton.Name = "";
            this.googleSignInButton.Size = new System.Drawing.Size(265, 23);
            this.googleSignInButton.TabIndex = 12;
            this.googleSignInButton.Text = "";
            this.googleSignInButton.Click += new System.EventHandler(this.OnGoogleSignInClick);
            // 
            // googleProgressPanel
            // 
            this.googleProgressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.googleProgressPanel.Appearance.Options.UseBackColor = true;
            this.googleProgressPanel.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.googleProgressPanel.Description = "";
            this.googleProgressPanel.Location = new System.Drawing.Point(15, 0);
            this.googleProgressPanel.Name = "";
            this.googleProgressPanel.Size = new System.Drawing.Size(465, 108);
            this.googleProgressPanel.TabIndex = 15;
            this.googleProgressPanel.Text = "";
            this.googleProgressPanel.Visible = false;
            this.googleProgressPanel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // historyTypeGroupBox
            // 
            this.historyTypeGroupBox.Controls.Add(this.historyTypeComboBox);
            this.historyTypeGroupBox.Controls.Add(this.historyTypeLabel);
            this.historyTypeGroupBox.Location = new System.Drawing.Point(6, 273);
            this.historyTypeGroupBox.Name = "";
            this.historyTypeGroupBox.Size = new System.Drawing.Size(589, 61);
            this.historyTypeGroupBox.TabIndex = 12;
            this.historyTypeGroupBox.TabStop = false;
            this.historyTypeGroupBox.Text = "";
            // 
            // historyTypeComboBox
            // 
            this.historyTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.historyTypeComboBox.FormattingEnabled = true;
            this.historyTypeComboBox.Location = new System.Drawing.Point(162, 22);
            this.historyTypeComboBox.Name = "";
            this.historyTypeComboBox.Size = new System.Drawing.Size(402, 21);
            this.historyTypeComboBox.Sorted = true;
            this.historyTypeComboBox.TabIndex = 10;
            // 
            // historyTypeLabel
            // 
            this.historyTypeLabel.AutoSize = true;
            this.historyTypeLabel.Location = new System.Drawing.Point(6, 25);
            this.historyTypeLabel.Name = "";
            this.historyTypeLabel.Size = new System.Drawing.Size(72, 13);
            this.historyTypeLabel.TabIndex = 10;
            this.historyTypeLabel.Text = "";
            // 
            // advancedTabPageSettings
            // 
            this.advancedTabPageSettings.BackColor = System.Drawing.SystemColors.Control;
            this.advancedTabPageSettings.Controls.Add(this.reverifyGroupBox);
            this.advancedTabPageSettings.Controls.Add(this.enableCheckBox);
            this.advancedTabPageSettings.Controls.Add(this.activitiesLimitUnitLabel);
            this.advancedTabPageSettings.Controls.Add(this.activitiesLimitNumericUpDown);
            this.advancedTabPageSettings.Controls.Add(this.activitiesLimitLabel);
            this.advancedTabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.advancedTabPageSettings.Name = "tabPage4";
            this.advancedTabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.advancedTabPageSettings.Size = new System.Drawing.Size(616, 356);
            this.advancedTabPageSettings.TabIndex = 3;
            this.advancedTabPageSettings.Text = "";
            // 
            // reverifyGroupBox
            // 
            this.reverifyGroupBox.Controls.Add(this.failReverifyThresholdNumericUpDown);
            this.reverifyGroupBox.Controls.Add(this.reverifyThresholdNumericUpDown);
            this.reverifyGroupBox.Controls.Add(this.reverifyNoteLabel);
            this.reverifyGroupBox.Controls.Add(this.failReverifyThresholdLabel);
            this.reverifyGroupBox.Controls.Add(this.reverifyThresholdLabel);
            this.reverifyGroupBox.Enabled = false;
            this.reverifyGroupBox.Location = new System.Drawing.Point(9, 67);
            this.reverifyGroupBox.Name = "";
            this.reverifyGroupBox.Size = new System.Drawing.Size(601, 100);
            this.reverifyGroupBox.TabIndex = 4;
            this.reverifyGroupBox.TabStop = false;
            this.reverifyGroupBox.Text = "";
            // 
            // failReverifyThresholdNumericUpDown
            // 
            this.failReverifyThresholdNumericUpDown.Location = new System.Drawing.Point(152, 48);
            this.failReverifyThresholdNumericUpDown.Name = "";
            this.failReverifyThresholdNumericUpDown.Size = new System.Drawing.Size(120, 21);
            this.failReverifyThresholdNumericUpDown.TabIndex = 2;
            // 
            // reverifyThresholdNumericUpDown
            // 
            this.reverifyThresholdNumericUpDown.Location = new System.Drawing.Point(152, 21);
            this.reverifyThresholdNumericUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.reverifyThresholdNumericUpDown.Name = "";
            this.reverifyThresholdNumericUpDown.Size = new System.Drawing.Size(120, 21);
            this.reverifyThresholdNumericUpDown.TabIndex = 1;
            // 
            // reverifyNoteLabel
            // 
            this.reverifyNoteLabel.AutoSize = true;
            this.reverifyNoteLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reverifyNoteLabel.Location = new System.Drawing.Point(9, 80);
            this.reverifyNoteLabel.Name = "";
            this.reverifyNoteLabel.Size = new System.Drawing.Size(410, 13);
            this.reverifyNoteLabel.TabIndex = 0;
            this.reverifyNoteLabel.Text = "";
            // 
            // failReverifyThresholdLabel
            // 
            this.failReverifyThresholdLabel.AutoSize = true;
            this.failReverifyThresholdLabel.Location = new System.Drawing.Point(10, 50);
            this.failReverifyThresholdLabel.Name = "";
            this.failReverifyThresholdLabel.Size = new System.Drawing.Size(135, 13);
            this.failReverifyThresholdLabel.TabIndex = 0;
            this.failReverifyThresholdLabel.Text = "";
            // 
            // reverifyThresholdLabel
            // 
            this.reverifyThresholdLabel.AutoSize = true;
            this.reverifyThresholdLabel.Location = new System.Drawing.Point(10, 23);
            this.reverifyThresholdLabel.Name = "";
            this.reverifyThresholdLabel.Size = new System.Drawing.Size(59, 13);
            this.reverifyThresholdLabel.TabIndex = 0;
            this.reverifyThresholdLabel.Text = "";
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.AutoSize = true;
            this.enableCheckBox.Location = new System.Drawing.Point(9, 44);
            this.enableCheckBox.Name = "";
            this.enableCheckBox.Size = new System.Drawing.Size(238, 17);
            this.enableCheckBox.TabIndex = 3;
            this.enableCheckBox.Text = "";
            this.enableCheckBox.UseVisualStyleBackColor = true;
            this.enableCheckBox.CheckedChanged += new System.EventHandler(this.OnEnableCheckChanged);
            // 
            // activitiesLimitUnitLabel
            // 
            this.activitiesLimitUnitLabel.AutoSize = true;
            this.activitiesLimitUnitLabel.Location = new System.Drawing.Point(193, 14);
            this.activitiesLimitUnitLabel.Name = "";
            this.activitiesLimitUnitLabel.Size = new System.Drawing.Size(46, 13);
            this.activitiesLimitUnitLabel.TabIndex = 2;
            this.activitiesLimitUnitLabel.Text = "";
            // 
            // activitiesLimitNumericUpDown
            // 
            this.activitiesLimitNumericUpDown.Location = new System.Drawing.Point(117, 12);
            this.activitiesLimitNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.activitiesLimitNumericUpDown.Name = "";
            this.activitiesLimitNumericUpDown.Size = new System.Drawing.Size(70, 21);
            this.activitiesLimitNumericUpDown.TabIndex = 1;
            // 
            // activitiesLimitLabel
            // 
            this.activitiesLimitLabel.AutoSize = true;
            this.activitiesLimitLabel.Location = new System.Drawing.Point(6, 14);
            this.activitiesLimitLabel.Name = "";
            this.activitiesLimitLabel.Size = new System.Drawing.Size(106, 13);
            this.activitiesLimitLabel.TabIndex = 0;
            this.activitiesLimitLabel.Text = "";
            // 
            // accountTabPageSettings
            // 
            this.accountTabPageSettings.BackColor = System.Drawing.SystemColors.Control;
            this.accountTabPageSettings.Controls.Add(this.unsubscribeFieldComboBox);
            this.accountTabPageSettings.Controls.Add(this.publicEndpointValueTextBox);
            this.accountTabPageSettings.Controls.Add(this.createUnsubscribeFieldButton);
            this.accountTabPageSettings.Controls.Add(this.publicEndpointValueLabel);
            this.accountTabPageSettings.Controls.Add(this.unsubscribeFieldLabel);
            this.accountTabPageSettings.Controls.Add(this.unsubscribeNoteLabel);
            this.accountTabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.accountTabPageSettings.Name = "tabPage5";
            this.accountTabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.accountTabPageSettings.Size = new System.Drawing.Size(616, 356);
            this.accountTabPageSettings.TabIndex = 4;
            this.accountTabPageSettings.Text = "";
            // 
            // unsubscribeFieldComboBox
            // 
            this.unsubscribeFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unsubscribeFieldComboBox.FormattingEnabled = true;
            this.unsubscribeFieldComboBox.Location = new System.Drawing.Point(9, 57);
            this.unsubscribeFieldComboBox.Name = "";
            this.unsubscribeFieldComboBox.Size = new System.Drawing.Size(275, 21);
            this.unsubscribeFieldComboBox.Sorted = true;
            this.unsubscribeFieldComboBox.TabIndex = 4;
            // 
            // publicEndpointValueTextBox
            // 
            this.publicEndpointValueTextBox.Location = new System.Drawing.Point(9, 119);
            this.publicEndpointValueTextBox.Name = "";
            this.publicEndpointValueTextBox.Size = new System.Drawing.Size(275, 21);
            this.publicEndpointValueTextBox.TabIndex = 3;
            this.publicEndpointValueTextBox.UseSystemPasswordChar = true;
            // 
            // createUnsubscribeFieldButton
            // 
            this.createUnsubscribeFieldButton.Location = new System.Drawing.Point(290, 55);
            this.createUnsubscribeFieldButton.Name = "";
            this.createUnsubscribeFieldButton.Size = new System.Drawing.Size(163, 23);
            this.createUnsubscribeFieldButton.TabIndex = 2;
            this.createUnsubscribeFieldButton.Text = "";
            this.createUnsubscribeFieldButton.UseVisualStyleBackColor = true;
            this.createUnsubscribeFieldButton.Click += new System.EventHandler(this.CreateUnsubscribeField);
            // 
            // publicEndpointValueLabel
            // 
            this.publicEndpointValueLabel.AutoSize = true;
            this.publicEndpointValueLabel.Location = new System.Drawing.Point(6, 103);
            this.publicEndpointValueLabel.Name = "";
            this.publicEndpointValueLabel.Size = new System.Drawing.Size(88, 13);
            this.publicEndpointValueLabel.TabIndex = 0;
            this.publicEndpointValueLabel.Text = "";
            // 
            // unsubscribeFieldLabel
            // 
            this.unsubscribeFieldLabel.AutoSize = true;
            this.unsubscribeFieldLabel.Location = new System.Drawing.Point(6, 41);
            this.unsubscribeFieldLabel.Name = "";
            this.unsubscribeFieldLabel.Size = new System.Drawing.Size(59, 13);
            this.unsubscribeFieldLabel.TabIndex = 0;
            this.unsubscribeFieldLabel.Text = "";
            // 
            // unsubscribeNoteLabel
            // 
            this.unsubscribeNoteLabel.AutoSize = true;
            this.unsubscribeNoteLabel.Location = new System.Drawing.Point(6, 15);
            this.unsubscribeNoteLabel.Name = "";
            this.unsubscribeNoteLabel.Size = new System.Drawing.Size(505, 13);
            this.unsubscribeNoteLabel.TabIndex = 0;
            this.unsubscribeNoteLabel.Text = "";
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 435);
            this.Controls.Add(this.settingsTabControl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.PopulateControls);
            this.licenseGroupBox.ResumeLayout(false);
            this.licenseGroupBox.PerformLayout();
            this.settingsTabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.emailStatusTabPage.ResumeLayout(false);
            this.statusValuesGroupBox.ResumeLayout(false);
            this.statusValuesGroupBox.PerformLayout();
            this.statusFieldGroupBox.ResumeLayout(false);
            this.statusFieldGroupBox.PerformLayout();
            this.accountTabPage.ResumeLayout(false);
            this.accountTabPage.PerformLayout();
            this.loginTypeTabControl.ResumeLayout(false);
            this.smtpTabPage.ResumeLayout(false);
            this.smtpTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portNumeric)).EndInit();
            this.microsoftTabPage.ResumeLayout(false);
            this.microsoftTabPage.PerformLayout();
            this.googleTabPage.ResumeLayout(false);
            this.googleTabPage.PerformLayout();
            this.historyTypeGroupBox.ResumeLayout(false);
            this.historyTypeGroupBox.PerformLayout();
            this.advancedTabPageSettings.ResumeLayout(false);
            this.advancedTabPageSettings.PerformLayout();
            this.reverifyGroupBox.ResumeLayout(false);
            this.reverifyGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.failReverifyThresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reverifyThresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitiesLimitNumericUpDown)).EndInit();
            this.accountTabPageSettings.ResumeLayout(false);
            this.accountTabPageSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
