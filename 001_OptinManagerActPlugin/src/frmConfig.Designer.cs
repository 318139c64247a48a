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
            this.smtpGroupBox = new System.Windows.Forms.GroupBox();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.authorizeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.signUpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.emailAddressTextBox = new System.Windows.Forms.TextBox();
            this.emailAddressLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.settingsTabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.advancedTabPage = new System.Windows.Forms.TabPage();
            this.mailboxGroupBox = new System.Windows.Forms.GroupBox();
            this.tokenTextBox = new System.Windows.Forms.TextBox();
            this.subjectTextBox = new System.Windows.Forms.TextBox();
            this.subjectLabel = new System.Windows.Forms.Label();
            this.tokenLabel = new System.Windows.Forms.Label();
            this.clientIdLabel = new System.Windows.Forms.Label();
            this.authGroupBox = new System.Windows.Forms.GroupBox();
            this.contactKeyLabel = new System.Windows.Forms.Label();
            this.browseButton = new System.Windows.Forms.Button();
            this.contactKeyComboBox = new System.Windows.Forms.ComboBox();
            this.accountTabPage = new System.Windows.Forms.TabPage();
            this.oauthInfoLabel = new System.Windows.Forms.Label();
            this.advancedRadio = new System.Windows.Forms.RadioButton();
            this.oauthRadio = new System.Windows.Forms.RadioButton();
            this.manualRadio = new System.Windows.Forms.RadioButton();
            this.tabControl = new TablessControl();
            this.mailTabPage = new System.Windows.Forms.TabPage();
            this.testButton = new System.Windows.Forms.Button();
            this.serverAddressLabel = new System.Windows.Forms.Label();
            this.serverAddressTextBox = new System.Windows.Forms.TextBox();
            this.recipientTextBox = new System.Windows.Forms.TextBox();
            this.fromNameTextBox = new System.Windows.Forms.TextBox();
            this.plainAuthRadio = new System.Windows.Forms.RadioButton();
            this.fromNameLabel = new System.Windows.Forms.Label();
            this.sslRadio = new System.Windows.Forms.RadioButton();
            this.hostLabel = new System.Windows.Forms.Label();
            this.noSecurityRadioButton = new System.Windows.Forms.RadioButton();
            this.passwordInputLabel = new System.Windows.Forms.Label();
            this.portNumeric = new System.Windows.Forms.NumericUpDown();
            this.hostTextBox = new System.Windows.Forms.TextBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.oauthTab = new System.Windows.Forms.TabPage();
            this.connectButton = new DevExpress.XtraEditors.SimpleButton();
            this.connectButton2 = new System.Windows.Forms.Button();
            this.accountTextBox = new System.Windows.Forms.TextBox();
            this.sharedFromLabel = new System.Windows.Forms.Label();
            this.verifyButton = new DevExpress.XtraEditors.SimpleButton();
            this.connectProgress = new DevExpress.XtraWaitForm.ProgressPanel();
            this.advancedTab = new System.Windows.Forms.TabPage();
            this.linkAccountButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new System.Windows.Forms.Button();
            this.oauthSenderTextBox = new System.Windows.Forms.TextBox();
            this.oauthSenderLabel = new System.Windows.Forms.Label();
            this.disconnectButton = new DevExpress.XtraEditors.SimpleButton();
            this.disconnectProgressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.providerGroupBox = new System.Windows.Forms.GroupBox();
            this.folderComboBox = new System.Windows.Forms.ComboBox();
            this.folderLabel = new System.Windows.Forms.Label();
            this.advancedTabPageSettings = new System.Windows.Forms.TabPage();
            this.authGroupBox2 = new System.Windows.Forms.GroupBox();
            this.retryCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.retryDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.retryCountLabel = new System.Windows.Forms.Label();
            this.retryDelayLabel = new System.Windows.Forms.Label();
            this.retryNoteLabel = new System.Windows.Forms.Label();
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.batchSizeLabel = new System.Windows.Forms.Label();
            this.batchSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeoutLabel = new System.Windows.Forms.Label();
            this.accountTabPageSettings = new System.Windows.Forms.TabPage();
            this.fieldComboBox = new System.Windows.Forms.ComboBox();
            this.replyAddressTextBox = new System.Windows.Forms.TextBox();
            this.selectListButton = new System.Windows.Forms.Button();
            this.listLabel = new System.Windows.Forms.Label();
            this.replyAddressLabel = new System.Windows.Forms.Label();
            this.fromAddressLabel = new System.Windows.Forms.Label();
            this.formAssistant = new DevExpress.XtraBars.FormAssistant();
            this.smtpGroupBox.SuspendLayout();
            this.settingsTabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.advancedTabPage.SuspendLayout();
            this.mailboxGroupBox.SuspendLayout();
            this.authGroupBox.SuspendLayout();
            this.accountTabPage.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.mailTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portNumeric)).BeginInit();
            this.oauthTab.SuspendLayout();
            this.advancedTab.SuspendLayout();
            this.providerGroupBox.SuspendLayout();
            this.advancedTabPageSettings.SuspendLayout();
            this.authGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.retryCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.retryDelayNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchSizeNumericUpDown)).BeginInit();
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
            // smtpGroupBox
            // 
            this.smtpGroupBox.Controls.Add(this.helpLinkLabel);
            this.smtpGroupBox.Controls.Add(this.authorizeLinkLabel);
            this.smtpGroupBox.Controls.Add(this.signUpLinkLabel);
            this.smtpGroupBox.Controls.Add(this.emailAddressTextBox);
            this.smtpGroupBox.Controls.Add(this.emailAddressLabel);
            this.smtpGroupBox.Location = new System.Drawing.Point(6, 6);
            this.smtpGroupBox.Name = "";
            this.smtpGroupBox.Size = new System.Drawing.Size(589, 67);
            this.smtpGroupBox.TabIndex = 13;
            this.smtpGroupBox.TabStop = false;
            this.smtpGroupBox.Text = "";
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
            // authorizeLinkLabel
            // 
            this.authorizeLinkLabel.AutoSize = true;
            this.authorizeLinkLabel.Location = new System.Drawing.Point(530, 20);
            this.authorizeLinkLabel.Name = "";
            this.authorizeLinkLabel.Size = new System.Drawing.Size(59, 13);
            this.authorizeLinkLabel.TabIndex = 4;
            this.authorizeLinkLabel.TabStop = true;
            this.authorizeLinkLabel.Text = "";
            this.authorizeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DownloadAuthorizationPage);
            // 
            // signUpLinkLabel
            // 
            this.signUpLinkLabel.AutoSize = true;
            this.signUpLinkLabel.Location = new System.Drawing.Point(159, 40);
            this.signUpLinkLabel.Name = "";
            this.signUpLinkLabel.Size = new System.Drawing.Size(82, 13);
            this.signUpLinkLabel.TabIndex = 3;
            this.signUpLinkLabel.TabStop = true;
            this.signUpLinkLabel.Text = "";
            this.signUpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenHelpLink);
            // 
            // emailAddressTextBox
            // 
            this.emailAddressTextBox.Location = new System.Drawing.Point(162, 17);
            this.emailAddressTextBox.Name = "";
            this.emailAddressTextBox.Size = new System.Drawing.Size(362, 21);
            this.emailAddressTextBox.TabIndex = 1;
            // 
            // emailAddressLabel
            // 
            this.emailAddressLabel.AutoSize = true;
            this.emailAddressLabel.Location = new System.Drawing.Point(6, 20);
            this.emailAddressLabel.Name = "";
            this.emailAddressLabel.Size = new System.Drawing.Size(64, 13);
            this.emailAddressLabel.TabIndex = 0;
            this.emailAddressLabel.Text = "";
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(12, 86);
            this.passwordLabel.Name = "";
            this.passwordLabel.Size = new System.Drawing.Size(577, 29);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = "";
            // 
            // settingsTabControl
            // 
            this.settingsTabControl.Controls.Add(this.generalTabPage);
            this.settingsTabControl.Controls.Add(this.advancedTabPage);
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
            this.generalTabPage.Controls.Add(this.smtpGroupBox);
            this.generalTabPage.Controls.Add(this.descriptionLabel);
            this.generalTabPage.Controls.Add(this.passwordLabel);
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
            // advancedTabPage
            // 
            this.advancedTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.advancedTabPage.Controls.Add(this.mailboxGroupBox);
            this.advancedTabPage.Controls.Add(this.authGroupBox);
            this.advancedTabPage.Location = new System.Drawing.Point(4, 22);
            this.advancedTabPage.Name = "tabPage3";
            this.advancedTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.advancedTabPage.Size = new System.Drawing.Size(616, 356);
            this.advancedTabPage.TabIndex = 2;
            this.advancedTabPage.Text = "";
            // 
            // mailboxGroupBox
            // 
            this.mailboxGroupBox.Controls.Add(this.tokenTextBox);
            this.mailboxGroupBox.Controls.Add(this.subjectTextBox);
            this.mailboxGroupBox.Controls.Add(this.subjectLabel);
            this.mailboxGroupBox.Controls.Add(this.tokenLabel);
            this.mailboxGroupBox.Controls.Add(this.clientIdLabel);
            this.mailboxGroupBox.Location = new System.Drawing.Point(6, 72);
            this.mailboxGroupBox.Name = "";
            this.mailboxGroupBox.Size = new System.Drawing.Size(604, 112);
            this.mailboxGroupBox.TabIndex = 4;
            this.mailboxGroupBox.TabStop = false;
            this.mailboxGroupBox.Text = "";
            // 
            // tokenTextBox
            // 
            this.tokenTextBox.Location = new System.Drawing.Point(120, 81);
            this.tokenTextBox.Name = "";
            this.tokenTextBox.Size = new System.Drawing.Size(273, 21);
            this.tokenTextBox.TabIndex = 3;
            // 
            // subjectTextBox
            // 
            this.subjectTextBox.Location = new System.Drawing.Point(120, 47);
            this.subjectTextBox.Name = "";
            this.subjectTextBox.Size = new System.Drawing.Size(273, 21);
            this.subjectTextBox.TabIndex = 2;
            // 
            // subjectLabel
            // 
            this.subjectLabel.AutoSize = true;
            this.subjectLabel.Location = new System.Drawing.Point(6, 84);
            this.subjectLabel.Name = "";
            this.subjectLabel.Size = new System.Drawing.Size(115, 13);
            this.subjectLabel.TabIndex = 1;
            this.subjectLabel.Text = "";
            // 
            // tokenLabel
            // 
            this.tokenLabel.AutoSize = true;
            this.tokenLabel.Location = new System.Drawing.Point(6, 50);
            this.tokenLabel.Name = "";
            this.tokenLabel.Size = new System.Drawing.Size(107, 13);
            this.tokenLabel.TabIndex = 1;
            this.tokenLabel.Text = "";
            // 
            // clientIdLabel
            // 
            this.clientIdLabel.Location = new System.Drawing.Point(6, 21);
            this.clientIdLabel.Name = "";
            this.clientIdLabel.Size = new System.Drawing.Size(592, 29);
            this.clientIdLabel.TabIndex = 0;
            this.clientIdLabel.Text = "";
            // 
            // authGroupBox
            // 
            this.authGroupBox.Controls.Add(this.contactKeyLabel);
            this.authGroupBox.Controls.Add(this.browseButton);
            this.authGroupBox.Controls.Add(this.contactKeyComboBox);
            this.authGroupBox.Location = new System.Drawing.Point(6, 6);
            this.authGroupBox.Name = "";
            this.authGroupBox.Size = new System.Drawing.Size(604, 60);
            this.authGroupBox.TabIndex = 3;
            this.authGroupBox.TabStop = false;
            this.authGroupBox.Text = "";
            // 
            // contactKeyLabel
            // 
            this.contactKeyLabel.AutoSize = true;
            this.contactKeyLabel.Location = new System.Drawing.Point(6, 24);
            this.contactKeyLabel.Name = "";
            this.contactKeyLabel.Size = new System.Drawing.Size(86, 13);
            this.contactKeyLabel.TabIndex = 0;
            this.contactKeyLabel.Text = "";
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(399, 19);
            this.browseButton.Name = "";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.InitializeSetup);
            // 
            // contactKeyComboBox
            // 
            this.contactKeyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contactKeyComboBox.FormattingEnabled = true;
            this.contactKeyComboBox.Location = new System.Drawing.Point(120, 21);
            this.contactKeyComboBox.Name = "";
            this.contactKeyComboBox.Size = new System.Drawing.Size(273, 21);
            this.contactKeyComboBox.Sorted = true;
            this.contactKeyComboBox.TabIndex = 1;
            // 
            // accountTabPage
            // 
            this.accountTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.accountTabPage.Controls.Add(this.oauthInfoLabel);
            this.accountTabPage.Controls.Add(this.advancedRadio);
            this.accountTabPage.Controls.Add(this.oauthRadio);
            this.accountTabPage.Controls.Add(this.manualRadio);
            this.accountTabPage.Controls.Add(this.tabControl);
            this.accountTabPage.Controls.Add(this.providerGroupBox);
            this.accountTabPage.Location = new System.Drawing.Point(4, 22);
            this.accountTabPage.Name = "tabPage2";
            this.accountTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.accountTabPage.Size = new System.Drawing.Size(616, 356);
            this.accountTabPage.TabIndex = 1;
            this.accountTabPage.Text = "";
            // 
            // oauthInfoLabel
            // 
            this.oauthInfoLabel.AutoSize = true;
            this.oauthInfoLabel.Location = new System.Drawing.Point(13, 11);
            this.oauthInfoLabel.Name = "";
            this.oauthInfoLabel.Size = new System.Drawing.Size(227, 13);
            this.oauthInfoLabel.TabIndex = 32;
            this.oauthInfoLabel.Text = "";
            // 
            // advancedRadio
            // 
            this.advancedRadio.AutoSize = true;
            this.advancedRadio.Location = new System.Drawing.Point(150, 30);
            this.advancedRadio.Name = "";
            this.advancedRadio.Size = new System.Drawing.Size(58, 17);
            this.advancedRadio.TabIndex = 31;
            this.advancedRadio.Text = "";
            this.advancedRadio.UseVisualStyleBackColor = true;
            this.advancedRadio.CheckedChanged += new System.EventHandler(this.SwitchTabByRadio);
            // 
            // oauthRadio
            // 
            this.oauthRadio.AutoSize = true;
            this.oauthRadio.Location = new System.Drawing.Point(72, 30);
            this.oauthRadio.Name = "";
            this.oauthRadio.Size = new System.Drawing.Size(69, 17);
            this.oauthRadio.TabIndex = 30;
            this.oauthRadio.Text = "";
            this.oauthRadio.UseVisualStyleBackColor = true;
            this.oauthRadio.CheckedChanged += new System.EventHandler(this.SwitchTabByRadio);
            // 
            // manualRadio
            // 
            this.manualRadio.AutoSize = true;
            this.manualRadio.Checked = true;
            this.manualRadio.Location = new System.Drawing.Point(13, 30);
            this.manualRadio.Name = "";
            this.manualRadio.Size = new System.Drawing.Size(51, 17);
            this.manualRadio.TabIndex = 29;
            this.manualRadio.TabStop = true;
            this.manualRadio.Text = "";
            this.manualRadio.UseVisualStyleBackColor = true;
            this.manualRadio.CheckedChanged += new System.EventHandler(this.SwitchTabByRadio);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.mailTabPage);
            this.tabControl.Controls.Add(this.oauthTab);
            this.tabControl.Controls.Add(this.advancedTab);
            this.tabControl.Location = new System.Drawing.Point(12, 56);
            this.tabControl.Name = "";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(598, 211);
            this.tabControl.TabIndex = 13;
            // 
            // mailTabPage
            // 
            this.mailTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.mailTabPage.Controls.Add(this.testButton);
            this.mailTabPage.Controls.Add(this.serverAddressLabel);
            this.mailTabPage.Controls.Add(this.serverAddressTextBox);
            this.mailTabPage.Controls.Add(this.recipientTextBox);
            this.mailTabPage.Controls.Add(this.fromNameTextBox);
            this.mailTabPage.Controls.Add(this.plainAuthRadio);
            this.mailTabPage.Controls.Add(this.fromNameLabel);
            this.mailTabPage.Controls.Add(this.sslRadio);
            this.mailTabPage.Controls.Add(this.hostLabel);
            this.mailTabPage.Controls.Add(this.noSecurityRadioButton);
            this.mailTabPage.Controls.Add(this.passwordInputLabel);
            this.mailTabPage.Controls.Add(this.portNumeric);
            this.mailTabPage.Controls.Add(this.hostTextBox);
            this.mailTabPage.Controls.Add(this.portLabel);
            this.mailTabPage.Controls.Add(this.userNameLabel);
            this.mailTabPage.Location = new System.Drawing.Point(4, 22);
            this.mailTabPage.Name = "";
            this.mailTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.mailTabPage.Size = new System.Drawing.Size(590, 185);
            this.mailTabPage.TabIndex = 0;
            this.mailTabPage.Text = "";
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
            // serverAddressTextBox
            // 
            this.serverAddressTextBox.Location = new System.Drawing.Point(162, 13);
            this.serverAddressTextBox.Name = "";
            this.serverAddressTextBox.Size = new System.Drawing.Size(338, 21);
            this.serverAddressTextBox.TabIndex = 2;
            // 
            // recipientTextBox
            // 
            this.recipientTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recipientTextBox.Location = new System.Drawing.Point(162, 37);
            this.recipientTextBox.Name = "";
            this.recipientTextBox.Size = new System.Drawing.Size(399, 21);
            this.recipientTextBox.TabIndex = 3;
            // 
            // fromNameTextBox
            // 
            this.fromNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fromNameTextBox.Location = new System.Drawing.Point(162, 63);
            this.fromNameTextBox.Name = "";
            this.fromNameTextBox.PasswordChar = '•';
            this.fromNameTextBox.Size = new System.Drawing.Size(399, 21);
            this.fromNameTextBox.TabIndex = 4;
            // 
            // plainAuthRadio
            // 
            this.plainAuthRadio.AutoSize = true;
            this.plainAuthRadio.Location = new System.Drawing.Point(270, 141);
            this.plainAuthRadio.Name = "";
            this.plainAuthRadio.Size = new System.Drawing.Size(42, 17);
            this.plainAuthRadio.TabIndex = 9;
            this.plainAuthRadio.Text = "";
            this.plainAuthRadio.UseVisualStyleBackColor = true;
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
            // oauthTab
            // 
            this.oauthTab.BackColor = System.Drawing.SystemColors.Control;
            this.oauthTab.Controls.Add(this.connectButton);
            this.oauthTab.Controls.Add(this.connectButton2);
            this.oauthTab.Controls.Add(this.accountTextBox);
            this.oauthTab.Controls.Add(this.sharedFromLabel);
            this.oauthTab.Controls.Add(this.verifyButton);
            this.oauthTab.Controls.Add(this.connectProgress);
            this.oauthTab.Location = new System.Drawing.Point(4, 22);
            this.oauthTab.Name = "";
            this.oauthTab.Padding = new System.Windows.Forms.Padding(3);
            this.oauthTab.Size = new System.Drawing.Size(590, 185);
            this.oauthTab.TabIndex = 1;
            this.oauthTab.Text = "";
            // 
            // connectButton
            // 
            this.connectButton.Location = new System.Drawing.Point(108, 62);
            this.connectButton.Name = "";
            this.connectButton.Size = new System.Drawing.Size(265, 23);
            this.connectButton.TabIndex = 16;
            this.connectButton.Text = "";
            this.connectButton.Click += new System.EventHandler(this.OnVerifyAccountClick);
            // 
            // connectButton2
            // 
            this.connectButton2.Location = new System.Drawing.Point(193, 109);
            this.connectButton2.Name = "";
            this.connectButton2.Size = new System.Drawing.Size(75, 23);
            this.connectButton2.TabIndex = 15;
            this.connectButton2.Text = "";
            this.connectButton2.UseVisualStyleBackColor = true;
            this.connectButton2.Visible = false;
            this.connectButton2.Click += new System.EventHandler(this.CancelOAuthConnect);
            // 
            // accountTextBox
            // 
            this.accountTextBox.Location = new System.Drawing.Point(108, 6);
            this.accountTextBox.Name = "";
            this.accountTextBox.Size = new System.Drawing.Size(265, 21);
            this.accountTextBox.TabIndex = 12;
            // 
            // sharedFromLabel
            // 
            this.sharedFromLabel.AutoSize = true;
            this.sharedFromLabel.Location = new System.Drawing.Point(13, 9);
            this.sharedFromLabel.Name = "";
            this.sharedFromLabel.Size = new System.Drawing.Size(77, 13);
            this.sharedFromLabel.TabIndex = 13;
            this.sharedFromLabel.Text = "";
            // 
            // verifyButton
            // 
            this.verifyButton.Location = new System.Drawing.Point(108, 33);
            this.verifyButton.Name = "";
            this.verifyButton.Size = new System.Drawing.Size(265, 23);
            this.verifyButton.TabIndex = 11;
            this.verifyButton.Text = "";
            this.verifyButton.Click += new System.EventHandler(this.OnConnectOAuthClick);
            // 
            // connectProgress
            // 
            this.connectProgress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.connectProgress.Appearance.Options.UseBackColor = true;
            this.connectProgress.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.connectProgress.Description = "";
            this.connectProgress.Location = new System.Drawing.Point(10, 6);
            this.connectProgress.Name = "";
            this.connectProgress.Size = new System.Drawing.Size(465, 97);
            this.connectProgress.TabIndex = 14;
            this.connectProgress.Text = "";
            this.connectProgress.Visible = false;
            this.connectProgress.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // advancedTab
            // 
            this.advancedTab.BackColor = System.Drawing.SystemColors.Control;
            this.advancedTab.Controls.Add(this.linkAccountButton);
            this.advancedTab.Controls.Add(this.refreshButton);
            this.advancedTab.Controls.Add(this.oauthSenderTextBox);
            this.advancedTab.Controls.Add(this.oauthSenderLabel);
            this.advancedTab.Controls.Add(this.disconnectButton);
            this.advancedTab.Controls.Add(this.disconnectProgressPanel);
            this.advancedTab.Location = new System.Drawing.Point(4, 22);
            this.advancedTab.Name = "";
            this.advancedTab.Padding = new System.Windows.Forms.Padding(3);
            this.advancedTab.Size = new System.Drawing.Size(590, 185);
            this.advancedTab.TabIndex = 2;
            this.advancedTab.Text = "";
            // 
            // linkAccountButton
            // 
            this.linkAccountButton.Location = new System.Drawing.Point(108, 62);
            this.linkAccountButton.Name = "";
            this.linkAccountButton.Size = new System.Drawing.Size(265, 23);
            this.linkAccountButton.TabIndex = 17;
            this.linkAccountButton.Text = "";
            this.linkAccountButton.Click += new System.EventHandler(this.OnGoogleAccountSetup);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(195, 114);
            this.refreshButton.Name = "";
            this.refreshButton.Size = new System.Drawing.Size(75, 23);
            this.refreshButton.TabIndex = 16;
            this.refreshButton.Text = "";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Visible = false;
            this.refreshButton.Click += new System.EventHandler(this.OnRefreshOAuthClick);
            // 
            // oauthSenderTextBox
            // 
            this.oauthSenderTextBox.Location = new System.Drawing.Point(108, 6);
            this.oauthSenderTextBox.Name = "";
            this.oauthSenderTextBox.Size = new System.Drawing.Size(265, 21);
            this.oauthSenderTextBox.TabIndex = 13;
            // 
            // oauthSenderLabel
            // 
            this.oauthSenderLabel.AutoSize = true;
            this.oauthSenderLabel.Location = new System.Drawing.Point(13, 9);
            this.oauthSenderLabel.Name = "";
            this.oauthSenderLabel.Size = new System.Drawing.Size(77, 13);
            this.oauthSenderLabel.TabIndex = 14;
            this.oauthSenderLabel.Text = "";
            // 
            // disconnectButton
            // 
            this.disconnectButton.Location = new System.Drawing.Point(108, 33);
            this.disconnectButton.Name = "";
            this.disconnectButton.Size = new System.Drawing.Size(265, 23);
            this.disconnectButton.TabIndex = 12;
            this.disconnectButton.Text = "";
            this.disconnectButton.Click += new System.EventHandler(this.OnConnectClick);
            // 
            // disconnectProgressPanel
            // 
            this.disconnectProgressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.disconnectProgressPanel.Appearance.Options.UseBackColor = true;
            this.disconnectProgressPanel.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.disconnectProgressPanel.Description = "";
            this.disconnectProgressPanel.Location = new System.Drawing.Point(15, 0);
            this.disconnectProgressPanel.Name = "";
            this.disconnectProgressPanel.Size = new System.Drawing.Size(465, 108);
            this.disconnectProgressPanel.TabIndex = 15;
            this.disconnectProgressPanel.Text = "";
            this.disconnectProgressPanel.Visible = false;
            this.disconnectProgressPanel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // providerGroupBox
            // 
            this.providerGroupBox.Controls.Add(this.folderComboBox);
            this.providerGroupBox.Controls.Add(this.folderLabel);
            this.providerGroupBox.Location = new System.Drawing.Point(6, 273);
            this.providerGroupBox.Name = "";
            this.providerGroupBox.Size = new System.Drawing.Size(589, 61);
            this.providerGroupBox.TabIndex = 12;
            this.providerGroupBox.TabStop = false;
            this.providerGroupBox.Text = "";
            // 
            // folderComboBox
            // 
            this.folderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.folderComboBox.FormattingEnabled = true;
            this.folderComboBox.Location = new System.Drawing.Point(162, 22);
            this.folderComboBox.Name = "";
            this.folderComboBox.Size = new System.Drawing.Size(402, 21);
            this.folderComboBox.Sorted = true;
            this.folderComboBox.TabIndex = 10;
            // 
            // folderLabel
            // 
            this.folderLabel.AutoSize = true;
            this.folderLabel.Location = new System.Drawing.Point(6, 25);
            this.folderLabel.Name = "";
            this.folderLabel.Size = new System.Drawing.Size(72, 13);
            this.folderLabel.TabIndex = 10;
            this.folderLabel.Text = "";
            // 
            // advancedTabPageSettings
            // 
            this.advancedTabPageSettings.BackColor = System.Drawing.SystemColors.Control;
            this.advancedTabPageSettings.Controls.Add(this.authGroupBox2);
            this.advancedTabPageSettings.Controls.Add(this.enableCheckBox);
            this.advancedTabPageSettings.Controls.Add(this.batchSizeLabel);
            this.advancedTabPageSettings.Controls.Add(this.batchSizeNumericUpDown);
            this.advancedTabPageSettings.Controls.Add(this.timeoutLabel);
            this.advancedTabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.advancedTabPageSettings.Name = "tabPage4";
            this.advancedTabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.advancedTabPageSettings.Size = new System.Drawing.Size(616, 356);
            this.advancedTabPageSettings.TabIndex = 3;
            this.advancedTabPageSettings.Text = "";
            // 
            // authGroupBox2
            // 
            this.authGroupBox2.Controls.Add(this.retryCountNumericUpDown);
            this.authGroupBox2.Controls.Add(this.retryDelayNumericUpDown);
            this.authGroupBox2.Controls.Add(this.retryCountLabel);
            this.authGroupBox2.Controls.Add(this.retryDelayLabel);
            this.authGroupBox2.Controls.Add(this.retryNoteLabel);
            this.authGroupBox2.Enabled = false;
            this.authGroupBox2.Location = new System.Drawing.Point(9, 67);
            this.authGroupBox2.Name = "";
            this.authGroupBox2.Size = new System.Drawing.Size(601, 100);
            this.authGroupBox2.TabIndex = 4;
            this.authGroupBox2.TabStop = false;
            this.authGroupBox2.Text = "";
            // 
            // retryCountNumericUpDown
            // 
            this.retryCountNumericUpDown.Location = new System.Drawing.Point(152, 48);
            this.retryCountNumericUpDown.Name = "";
            this.retryCountNumericUpDown.Size = new System.Drawing.Size(120, 21);
            this.retryCountNumericUpDown.TabIndex = 2;
            // 
            // retryDelayNumericUpDown
            // 
            this.retryDelayNumericUpDown.Location = new System.Drawing.Point(152, 21);
            this.retryDelayNumericUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.retryDelayNumericUpDown.Name = "";
            this.retryDelayNumericUpDown.Size = new System.Drawing.Size(120, 21);
            this.retryDelayNumericUpDown.TabIndex = 1;
            // 
            // retryCountLabel
            // 
            this.retryCountLabel.AutoSize = true;
            this.retryCountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.retryCountLabel.Location = new System.Drawing.Point(9, 80);
            this.retryCountLabel.Name = "";
            this.retryCountLabel.Size = new System.Drawing.Size(410, 13);
            this.retryCountLabel.TabIndex = 0;
            this.retryCountLabel.Text = "";
            // 
            // retryDelayLabel
            // 
            this.retryDelayLabel.AutoSize = true;
            this.retryDelayLabel.Location = new System.Drawing.Point(10, 50);
            this.retryDelayLabel.Name = "";
            this.retryDelayLabel.Size = new System.Drawing.Size(135, 13);
            this.retryDelayLabel.TabIndex = 0;
            this.retryDelayLabel.Text = "";
            // 
            // retryNoteLabel
            // 
            this.retryNoteLabel.AutoSize = true;
            this.retryNoteLabel.Location = new System.Drawing.Point(10, 23);
            this.retryNoteLabel.Name = "";
            this.retryNoteLabel.Size = new System.Drawing.Size(59, 13);
            this.retryNoteLabel.TabIndex = 0;
            this.retryNoteLabel.Text = "";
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
            // batchSizeLabel
            // 
            this.batchSizeLabel.AutoSize = true;
            this.batchSizeLabel.Location = new System.Drawing.Point(193, 14);
            this.batchSizeLabel.Name = "";
            this.batchSizeLabel.Size = new System.Drawing.Size(46, 13);
            this.batchSizeLabel.TabIndex = 2;
            this.batchSizeLabel.Text = "";
            // 
            // batchSizeNumericUpDown
            // 
            this.batchSizeNumericUpDown.Location = new System.Drawing.Point(117, 12);
            this.batchSizeNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.batchSizeNumericUpDown.Name = "";
            this.batchSizeNumericUpDown.Size = new System.Drawing.Size(70, 21);
            this.batchSizeNumericUpDown.TabIndex = 1;
            // 
            // timeoutLabel
            // 
            this.timeoutLabel.AutoSize = true;
            this.timeoutLabel.Location = new System.Drawing.Point(6, 14);
            this.timeoutLabel.Name = "";
            this.timeoutLabel.Size = new System.Drawing.Size(106, 13);
            this.timeoutLabel.TabIndex = 0;
            this.timeoutLabel.Text = "";
            // 
            // accountTabPageSettings
            // 
            this.accountTabPageSettings.BackColor = System.Drawing.SystemColors.Control;
            this.accountTabPageSettings.Controls.Add(this.fieldComboBox);
            this.accountTabPageSettings.Controls.Add(this.replyAddressTextBox);
            this.accountTabPageSettings.Controls.Add(this.selectListButton);
            this.accountTabPageSettings.Controls.Add(this.listLabel);
            this.accountTabPageSettings.Controls.Add(this.replyAddressLabel);
            this.accountTabPageSettings.Controls.Add(this.fromAddressLabel);
            this.accountTabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.accountTabPageSettings.Name = "tabPage5";
            this.accountTabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.accountTabPageSettings.Size = new System.Drawing.Size(616, 356);
            this.accountTabPageSettings.TabIndex = 4;
            this.accountTabPageSettings.Text = "";
            // 
            // fieldComboBox
            // 
            this.fieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fieldComboBox.FormattingEnabled = true;
            this.fieldComboBox.Location = new System.Drawing.Point(9, 57);
            this.fieldComboBox.Name = "";
            this.fieldComboBox.Size = new System.Drawing.Size(275, 21);
            this.fieldComboBox.Sorted = true;
            this.fieldComboBox.TabIndex = 4;
            // 
            // replyAddressTextBox
            // 
            this.replyAddressTextBox.Location = new System.Drawing.Point(9, 119);
            this.replyAddressTextBox.Name = "";
            this.replyAddressTextBox.Size = new System.Drawing.Size(275, 21);
            this.replyAddressTextBox.TabIndex = 3;
            this.replyAddressTextBox.UseSystemPasswordChar = true;
            // 
            // selectListButton
            // 
            this.selectListButton.Location = new System.Drawing.Point(290, 55);
            this.selectListButton.Name = "";
            this.selectListButton.Size = new System.Drawing.Size(163, 23);
            this.selectListButton.TabIndex = 2;
            this.selectListButton.Text = "";
            this.selectListButton.UseVisualStyleBackColor = true;
            this.selectListButton.Click += new System.EventHandler(this.LoadFieldList);
            // 
            // listLabel
            // 
            this.listLabel.AutoSize = true;
            this.listLabel.Location = new System.Drawing.Point(6, 103);
            this.listLabel.Name = "";
            this.listLabel.Size = new System.Drawing.Size(88, 13);
            this.listLabel.TabIndex = 0;
            this.listLabel.Text = "";
            // 
            // replyAddressLabel
            // 
            this.replyAddressLabel.AutoSize = true;
            this.replyAddressLabel.Location = new System.Drawing.Point(6, 41);
            this.replyAddressLabel.Name = "";
            this.replyAddressLabel.Size = new System.Drawing.Size(59, 13);
            this.replyAddressLabel.TabIndex = 0;
            this.replyAddressLabel.Text = "";
            // 
            // fromAddressLabel
            // 
            this.fromAddressLabel.AutoSize = true;
            this.fromAddressLabel.Location = new System.Drawing.Point(6, 15);
            this.fromAddressLabel.Name = "";
            this.fromAddressLabel.Size = new System.Drawing.Size(505, 13);
            this.fromAddressLabel.TabIndex = 0;
            this.fromAddressLabel.Text = "";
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
            this.smtpGroupBox.ResumeLayout(false);
            this.smtpGroupBox.PerformLayout();
            this.settingsTabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.advancedTabPage.ResumeLayout(false);
            this.mailboxGroupBox.ResumeLayout(false);
            this.mailboxGroupBox.PerformLayout();
            this.authGroupBox.ResumeLayout(false);
            this.authGroupBox.PerformLayout();
            this.accountTabPage.ResumeLayout(false);
            this.accountTabPage.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.mailTabPage.ResumeLayout(false);
            this.mailTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portNumeric)).EndInit();
            this.oauthTab.ResumeLayout(false);
            this.oauthTab.PerformLayout();
            this.advancedTab.ResumeLayout(false);
            this.advancedTab.PerformLayout();
            this.providerGroupBox.ResumeLayout(false);
            this.providerGroupBox.PerformLayout();
            this.advancedTabPageSettings.ResumeLayout(false);
            this.advancedTabPageSettings.PerformLayout();
            this.authGroupBox2.ResumeLayout(false);
            this.authGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.retryCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.retryDelayNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchSizeNumericUpDown)).EndInit();
            this.accountTabPageSettings.ResumeLayout(false);
            this.accountTabPageSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
