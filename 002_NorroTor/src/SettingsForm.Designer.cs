sealed partial class SettingsForm
{
    private NorroTor.BL.Project.Common.InfoFTPSettings currentFtpSettings;
    private NorroTor.BL.Project.Settings.InfoAdvDataManagement currentDataManagement;

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabConnection;
    private System.Windows.Forms.TabPage tabAdvanced;
    private SeparatorLabel separatorUnused1;
    private SeparatorLabel separatorUnused2;
    private SeparatorLabel separatorUnused3;
    private UnderlineLabel labelUnused;
    private DynamicFieldControl fieldUnusedTimeout;
    private DynamicFieldControl fieldUnused1;
    private DynamicFieldControl fieldUnused2;
    private DynamicFieldControl fieldUnused3;
    private DynamicFieldControl fieldUnused4;
    private DynamicFieldControl fieldUnused5;
    private DynamicFieldControl fieldUnused6;
    private RoundedButton btnOk;
    private RoundedButton btnCancel;
    private DynamicFieldControl fieldPassword;
    private DynamicFieldControl fieldUsername;
    private DynamicFieldControl fieldHost;
    private DynamicFieldControl fieldServerType;
    private SeparatorLabel separatorConnection;
    private ActionLabel chkSavePassword;
    private DynamicFieldControl fieldMaxConnections;
    private DynamicFieldControl fieldPort;
    private ActionLabel chkCompression;
    private SeparatorLabel separatorOptions;
    private ActionLabel chkPassiveMode;
    private System.Windows.Forms.TabPage tabDataManagement;
    private System.Windows.Forms.TableLayoutPanel layoutAdvanced;
    private System.Windows.Forms.Panel panelDatabase;
    private System.Windows.Forms.Label lblProjectKey;
    private DynamicFieldControl fieldDbPassword;
    private DynamicFieldControl fieldDbUser;
    private DynamicFieldControl fieldDbName;
    private DynamicFieldControl fieldDbHost;
    private UnderlineLabel lblDatabaseDescription;
    private SeparatorLabel separatorDatabase;
    private DynamicFieldControl fieldPublicFolder;
    private UnderlineLabel lblPublicFolderDescription;
    private SeparatorLabel separatorPublicFolder;
    private System.Windows.Forms.TableLayoutPanel layoutDataManagement;
    private SeparatorLabel separatorEmail;
    private UnderlineLabel lblEmailDescription;
    private System.Windows.Forms.Panel panelSmtp;
    private DynamicFieldControl fieldSmtpEncryption;
    private DynamicFieldControl fieldSmtpPassword;
    private DynamicFieldControl fieldSmtpUsername;
    private DynamicFieldControl fieldSmtpHost;
    private DynamicFieldControl fieldSmtpPort;
    private DynamicFieldControl fieldEmailScript;
    private DynamicFieldControl fieldEmailAddress;
    private ActionLabel chkSenderHeader;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));

        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.tabControl = new System.Windows.Forms.TabControl();
        this.tabConnection = new System.Windows.Forms.TabPage();
        this.fieldMaxConnections = new DynamicFieldControl();
        this.fieldPort = new DynamicFieldControl();
        this.chkCompression = new ActionLabel();
        this.separatorOptions = new SeparatorLabel();
        this.chkPassiveMode = new ActionLabel();
        this.fieldPassword = new DynamicFieldControl();
        this.fieldUsername = new DynamicFieldControl();
        this.fieldHost = new DynamicFieldControl();
        this.fieldServerType = new DynamicFieldControl();
        this.separatorConnection = new SeparatorLabel();
        this.chkSavePassword = new ActionLabel();
        this.tabAdvanced = new System.Windows.Forms.TabPage();
        this.lblProjectKey = new System.Windows.Forms.Label();
        this.layoutAdvanced = new System.Windows.Forms.TableLayoutPanel();
        this.fieldPublicFolder = new DynamicFieldControl();
        this.separatorDatabase = new SeparatorLabel();
        this.lblPublicFolderDescription = new UnderlineLabel(this.components);
        this.separatorPublicFolder = new SeparatorLabel();
        this.lblDatabaseDescription = new UnderlineLabel(this.components);
        this.panelDatabase = new System.Windows.Forms.Panel();
        this.fieldDbPassword = new DynamicFieldControl();
        this.fieldDbUser = new DynamicFieldControl();
        this.fieldDbName = new DynamicFieldControl();
        this.fieldDbHost = new DynamicFieldControl();
        this.tabDataManagement = new System.Windows.Forms.TabPage();
        this.layoutDataManagement = new System.Windows.Forms.TableLayoutPanel();
        this.fieldEmailAddress = new DynamicFieldControl();
        this.panelSmtp = new System.Windows.Forms.Panel();
        this.fieldSmtpEncryption = new DynamicFieldControl();
        this.fieldSmtpPassword = new DynamicFieldControl();
        this.fieldSmtpUsername = new DynamicFieldControl();
        this.fieldSmtpHost = new DynamicFieldControl();
        this.fieldSmtpPort = new DynamicFieldControl();
        this.fieldEmailScript = new DynamicFieldControl();
        this.lblEmailDescription = new UnderlineLabel(this.components);
        this.separatorEmail = new SeparatorLabel();
        this.fieldUnusedTimeout = new DynamicFieldControl();
        this.separatorUnused3 = new SeparatorLabel();
        this.separatorUnused2 = new SeparatorLabel();
        this.separatorUnused1 = new SeparatorLabel();
        this.fieldUnused3 = new DynamicFieldControl();
        this.fieldUnused4 = new DynamicFieldControl();
        this.fieldUnused2 = new DynamicFieldControl();
        this.fieldUnused1 = new DynamicFieldControl();
        this.labelUnused = new UnderlineLabel(this.components);
        this.fieldUnused5 = new DynamicFieldControl();
        this.fieldUnused6 = new DynamicFieldControl();
        this.btnOk = new RoundedButton();
        this.btnCancel = new RoundedButton();
        this.chkSenderHeader = new ActionLabel();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.tabControl.SuspendLayout();
        this.tabConnection.SuspendLayout();
        this.tabAdvanced.SuspendLayout();
        this.layoutAdvanced.SuspendLayout();
        this.panelDatabase.SuspendLayout();
        this.tabDataManagement.SuspendLayout();
        this.layoutDataManagement.SuspendLayout();
        this.panelSmtp.SuspendLayout();
        this.SuspendLayout();

        this.errorProvider.ContainerControl = this;

        this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.tabControl.Controls.Add(this.tabConnection);
        this.tabControl.Controls.Add(this.tabAdvanced);
        this.tabControl.Controls.Add(this.tabDataManagement);
        this.tabControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControl.Location = new System.Drawing.Point(13, 4);
        this.tabControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        this.tabControl.Name = StringResolver.GetString(1999349281);
        this.tabControl.Padding = new System.Drawing.Point(15, 8);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(528, 538);
        this.tabControl.TabIndex = 0;

        this.tabConnection.BackColor = System.Drawing.Color.White;
        this.tabConnection.Controls.Add(this.fieldMaxConnections);
        this.tabConnection.Controls.Add(this.fieldPort);
        this.tabConnection.Controls.Add(this.chkCompression);
        this.tabConnection.Controls.Add(this.separatorOptions);
        this.tabConnection.Controls.Add(this.chkPassiveMode);
        this.tabConnection.Controls.Add(this.fieldPassword);
        this.tabConnection.Controls.Add(this.fieldUsername);
        this.tabConnection.Controls.Add(this.fieldHost);
        this.tabConnection.Controls.Add(this.fieldServerType);
        this.tabConnection.Controls.Add(this.separatorConnection);
        this.tabConnection.Controls.Add(this.chkSavePassword);
        this.tabConnection.Location = new System.Drawing.Point(4, 39);
        this.tabConnection.Name = StringResolver.GetString(1999350231);
        this.tabConnection.Padding = new System.Windows.Forms.Padding(3);
        this.tabConnection.Size = new System.Drawing.Size(520, 495);
        this.tabConnection.TabIndex = 0;
        this.tabConnection.Text = StringResolver.GetString(1999350231);

        this.fieldMaxConnections.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldMaxConnections.DefaultWidth = 190;
        this.fieldMaxConnections.FontLabelText = null;
        this.fieldMaxConnections.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldMaxConnections.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldMaxConnections.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999349299));
        this.fieldMaxConnections.Location = new System.Drawing.Point(23, 341);
        this.fieldMaxConnections.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldMaxConnections.MaximumValue = new decimal(new int[] { 25, 0, 0, 0 });
        this.fieldMaxConnections.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
        this.fieldMaxConnections.Name = StringResolver.GetString(1999349453);
        this.fieldMaxConnections.Size = new System.Drawing.Size(260, 30);
        this.fieldMaxConnections.TabIndex = 13;
        this.fieldMaxConnections.Text = StringResolver.GetString(1999349477);

        this.fieldPort.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldPort.DefaultWidth = 190;
        this.fieldPort.FontLabelText = null;
        this.fieldPort.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldPort.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldPort.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999349501));
        this.fieldPort.Location = new System.Drawing.Point(23, 377);
        this.fieldPort.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldPort.MaximumValue = new decimal(new int[] { 65535, 0, 0, 0 });
        this.fieldPort.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
        this.fieldPort.Name = StringResolver.GetString(1999349393);
        this.fieldPort.Size = new System.Drawing.Size(260, 30);
        this.fieldPort.TabIndex = 14;
        this.fieldPort.Text = StringResolver.GetString(1999349411);

        this.chkCompression.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkCompression.AutoSize = true;
        this.chkCompression.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkCompression.Location = new System.Drawing.Point(26, 309);
        this.chkCompression.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.chkCompression.Name = StringResolver.GetString(1998698850);
        this.chkCompression.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkCompression.Size = new System.Drawing.Size(91, 21);
        this.chkCompression.TabIndex = 16;
        this.chkCompression.Text = StringResolver.GetString(1998698850);

        this.separatorOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.separatorOptions.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))); //#444444
        this.separatorOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorOptions.Location = new System.Drawing.Point(23, 240);
        this.separatorOptions.Name = StringResolver.GetString(1999349421);
        this.separatorOptions.Size = new System.Drawing.Size(421, 20);
        this.separatorOptions.TabIndex = 12;
        this.separatorOptions.Text = StringResolver.GetString(1999349421);
        this.separatorOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.chkPassiveMode.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkPassiveMode.AutoSize = true;
        this.chkPassiveMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkPassiveMode.Location = new System.Drawing.Point(26, 276);
        this.chkPassiveMode.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.chkPassiveMode.Name = StringResolver.GetString(1999349056);
        this.chkPassiveMode.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkPassiveMode.Size = new System.Drawing.Size(152, 21);
        this.chkPassiveMode.TabIndex = 15;
        this.chkPassiveMode.Text = StringResolver.GetString(1999349056);

        this.fieldPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldPassword.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldPassword.DefaultWidth = 150;
        this.fieldPassword.FontLabelText = null;
        this.fieldPassword.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldPassword.IsPassword = true;
        this.fieldPassword.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999349083));
        this.fieldPassword.Location = new System.Drawing.Point(26, 161);
        this.fieldPassword.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldPassword.Name = StringResolver.GetString(1999349110);
        this.fieldPassword.Size = new System.Drawing.Size(466, 30);
        this.fieldPassword.TabIndex = 10;
        this.fieldPassword.Text = StringResolver.GetString(1998642596);

        this.fieldUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldUsername.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldUsername.DefaultWidth = 150;
        this.fieldUsername.FontLabelText = null;
        this.fieldUsername.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldUsername.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999349003));
        this.fieldUsername.Location = new System.Drawing.Point(26, 125);
        this.fieldUsername.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldUsername.Name = StringResolver.GetString(1999349030);
        this.fieldUsername.Size = new System.Drawing.Size(466, 30);
        this.fieldUsername.TabIndex = 9;
        this.fieldUsername.Text = StringResolver.GetString(1998600413);

        this.fieldHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldHost.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldHost.DefaultWidth = 150;
        this.fieldHost.FontLabelText = null;
        this.fieldHost.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldHost.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999349051));
        this.fieldHost.Location = new System.Drawing.Point(26, 89);
        this.fieldHost.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldHost.Name = StringResolver.GetString(1999349201);
        this.fieldHost.Size = new System.Drawing.Size(466, 30);
        this.fieldHost.TabIndex = 8;
        this.fieldHost.Text = StringResolver.GetString(1999349221);

        this.fieldServerType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldServerType.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldServerType.DefaultWidth = 150;
        this.fieldServerType.FontLabelText = null;
        this.fieldServerType.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldServerType.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fieldServerType.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999349238));
        this.fieldServerType.Location = new System.Drawing.Point(26, 53);
        this.fieldServerType.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.fieldServerType.Name = StringResolver.GetString(1999349132);
        this.fieldServerType.Size = new System.Drawing.Size(466, 30);
        this.fieldServerType.TabIndex = 7;
        this.fieldServerType.Text = StringResolver.GetString(1999349152);
        this.fieldServerType.AddClickListener(new System.EventHandler(this.fieldServerType_Changed));

        this.separatorConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.separatorConnection.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))); //#444444
        this.separatorConnection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorConnection.Location = new System.Drawing.Point(20, 23);
        this.separatorConnection.LineMargin = new System.Windows.Forms.Padding(20, 20, 25, 20);
        this.separatorConnection.Name = StringResolver.GetString(1999349172);
        this.separatorConnection.Size = new System.Drawing.Size(472, 20);
        this.separatorConnection.TabIndex = 6;
        this.separatorConnection.Text = StringResolver.GetString(1999349172);
        this.separatorConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.chkSavePassword.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkSavePassword.AutoSize = true;
        this.chkSavePassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkSavePassword.Location = new System.Drawing.Point(176, 200);
        this.chkSavePassword.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this.chkSavePassword.Name = StringResolver.GetString(1999348808);
        this.chkSavePassword.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkSavePassword.Size = new System.Drawing.Size(151, 21);
        this.chkSavePassword.TabIndex = 11;
        this.chkSavePassword.Text = StringResolver.GetString(1999348808);

        this.tabAdvanced.BackColor = System.Drawing.Color.White;
        this.tabAdvanced.Controls.Add(this.lblProjectKey);
        this.tabAdvanced.Controls.Add(this.layoutAdvanced);
        this.tabAdvanced.ForeColor = System.Drawing.SystemColors.ControlText;
        this.tabAdvanced.Location = new System.Drawing.Point(4, 39);
        this.tabAdvanced.Name = StringResolver.GetString(1999350246);
        this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
        this.tabAdvanced.Size = new System.Drawing.Size(520, 495);
        this.tabAdvanced.TabIndex = 1;
        this.tabAdvanced.Text = StringResolver.GetString(1999350246);

        this.lblProjectKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblProjectKey.AutoSize = true;
        this.lblProjectKey.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblProjectKey.Location = new System.Drawing.Point(20, 446);
        this.lblProjectKey.Name = StringResolver.GetString(1999348834);
        this.lblProjectKey.Size = new System.Drawing.Size(115, 15);
        this.lblProjectKey.TabIndex = 10;
        this.lblProjectKey.Text = StringResolver.GetString(1999348854);
        this.lblProjectKey.Visible = false;

        this.layoutAdvanced.ColumnCount = 1;
        this.layoutAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutAdvanced.Controls.Add(this.fieldPublicFolder, 0, 5);
        this.layoutAdvanced.Controls.Add(this.separatorDatabase, 0, 0);
        this.layoutAdvanced.Controls.Add(this.lblPublicFolderDescription, 0, 4);
        this.layoutAdvanced.Controls.Add(this.separatorPublicFolder, 0, 3);
        this.layoutAdvanced.Controls.Add(this.lblDatabaseDescription, 0, 1);
        this.layoutAdvanced.Controls.Add(this.panelDatabase, 0, 2);
        this.layoutAdvanced.Location = new System.Drawing.Point(20, 23);
        this.layoutAdvanced.Margin = new System.Windows.Forms.Padding(20);
        this.layoutAdvanced.Name = StringResolver.GetString(1999348749);
        this.layoutAdvanced.RowCount = 6;
        this.layoutAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutAdvanced.Size = new System.Drawing.Size(500, 415);
        this.layoutAdvanced.TabIndex = 0;

        this.fieldPublicFolder.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldPublicFolder.IconSide = DynamicFieldControl.FieldState.None;
        this.fieldPublicFolder.FontLabelText = null;
        this.fieldPublicFolder.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fieldPublicFolder.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldPublicFolder.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348761));
        this.fieldPublicFolder.Location = new System.Drawing.Point(6, 266);
        this.fieldPublicFolder.Margin = new System.Windows.Forms.Padding(6, 6, 25, 0);
        this.fieldPublicFolder.Name = StringResolver.GetString(1999348798);
        this.fieldPublicFolder.Size = new System.Drawing.Size(469, 56);
        this.fieldPublicFolder.TabIndex = 17;
        this.fieldPublicFolder.Text = StringResolver.GetString(1999348949);

        this.separatorDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
        this.separatorDatabase.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorDatabase.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))); //#444444
        this.separatorDatabase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorDatabase.Location = new System.Drawing.Point(0, 0);
        this.separatorDatabase.LineMargin = new System.Windows.Forms.Padding(0, 0, 25, 0);
        this.separatorDatabase.Name = StringResolver.GetString(1999348976);
        this.separatorDatabase.Size = new System.Drawing.Size(475, 20);
        this.separatorDatabase.TabIndex = 1;
        this.separatorDatabase.Text = StringResolver.GetString(1999348976);
        this.separatorDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.lblPublicFolderDescription.AutoSize = true;
        this.lblPublicFolderDescription.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPublicFolderDescription.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPublicFolderDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); //#404040
        this.lblPublicFolderDescription.Location = new System.Drawing.Point(3, 243);
        this.lblPublicFolderDescription.Margin = new System.Windows.Forms.Padding(3, 8, 25, 0);
        this.lblPublicFolderDescription.Name = StringResolver.GetString(1999348870);
        this.lblPublicFolderDescription.Size = new System.Drawing.Size(472, 17);
        this.lblPublicFolderDescription.TabIndex = 16;
        this.lblPublicFolderDescription.Text = StringResolver.GetString(1999348870);

        this.separatorPublicFolder.Dock = System.Windows.Forms.DockStyle.Fill;
        this.separatorPublicFolder.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorPublicFolder.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))); //#444444
        this.separatorPublicFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorPublicFolder.Location = new System.Drawing.Point(3, 215);
        this.separatorPublicFolder.LineMargin = new System.Windows.Forms.Padding(3, 10, 25, 0);
        this.separatorPublicFolder.Name = StringResolver.GetString(1999348892);
        this.separatorPublicFolder.Size = new System.Drawing.Size(472, 20);
        this.separatorPublicFolder.TabIndex = 15;
        this.separatorPublicFolder.Text = StringResolver.GetString(1999348892);
        this.separatorPublicFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.lblDatabaseDescription.AutoSize = true;
        this.lblDatabaseDescription.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDatabaseDescription.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDatabaseDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); //#404040
        this.lblDatabaseDescription.Location = new System.Drawing.Point(3, 28);
        this.lblDatabaseDescription.Margin = new System.Windows.Forms.Padding(3, 8, 25, 0);
        this.lblDatabaseDescription.Name = StringResolver.GetString(1999348918);
        this.lblDatabaseDescription.Size = new System.Drawing.Size(472, 17);
        this.lblDatabaseDescription.TabIndex = 2;
        this.lblDatabaseDescription.Text = StringResolver.GetString(1999348918);

        this.panelDatabase.Controls.Add(this.fieldDbPassword);
        this.panelDatabase.Controls.Add(this.fieldDbUser);
        this.panelDatabase.Controls.Add(this.fieldDbName);
        this.panelDatabase.Controls.Add(this.fieldDbHost);
        this.panelDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelDatabase.Location = new System.Drawing.Point(0, 45);
        this.panelDatabase.Margin = new System.Windows.Forms.Padding(0);
        this.panelDatabase.Name = StringResolver.GetString(1999348552);
        this.panelDatabase.Size = new System.Drawing.Size(500, 160);
        this.panelDatabase.TabIndex = 8;

        this.fieldDbPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldDbPassword.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldDbPassword.DefaultWidth = 140;
        this.fieldDbPassword.FontLabelText = null;
        this.fieldDbPassword.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldDbPassword.IsPassword = true;
        this.fieldDbPassword.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348574));
        this.fieldDbPassword.Location = new System.Drawing.Point(8, 122);
        this.fieldDbPassword.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldDbPassword.Name = StringResolver.GetString(1999348596);
        this.fieldDbPassword.Size = new System.Drawing.Size(310, 30);
        this.fieldDbPassword.TabIndex = 9;
        this.fieldDbPassword.Text = StringResolver.GetString(1999348488);

        this.fieldDbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldDbUser.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldDbUser.DefaultWidth = 140;
        this.fieldDbUser.FontLabelText = null;
        this.fieldDbUser.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldDbUser.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348508));
        this.fieldDbUser.Location = new System.Drawing.Point(8, 86);
        this.fieldDbUser.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldDbUser.Name = StringResolver.GetString(1999348538);
        this.fieldDbUser.Size = new System.Drawing.Size(467, 30);
        this.fieldDbUser.TabIndex = 8;
        this.fieldDbUser.Text = StringResolver.GetString(1999348686);

        this.fieldDbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldDbName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldDbName.DefaultWidth = 140;
        this.fieldDbName.FontLabelText = null;
        this.fieldDbName.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldDbName.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348706));
        this.fieldDbName.Location = new System.Drawing.Point(8, 50);
        this.fieldDbName.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldDbName.Name = StringResolver.GetString(1999348724);
        this.fieldDbName.Size = new System.Drawing.Size(467, 30);
        this.fieldDbName.TabIndex = 7;
        this.fieldDbName.Text = StringResolver.GetString(1999348612);

        this.fieldDbHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldDbHost.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldDbHost.DefaultWidth = 140;
        this.fieldDbHost.FontLabelText = null;
        this.fieldDbHost.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldDbHost.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348628));
        this.fieldDbHost.Location = new System.Drawing.Point(8, 14);
        this.fieldDbHost.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldDbHost.Name = StringResolver.GetString(1999348654);
        this.fieldDbHost.Size = new System.Drawing.Size(467, 30);
        this.fieldDbHost.TabIndex = 6;
        this.fieldDbHost.Text = StringResolver.GetString(1999348670);

        this.tabDataManagement.BackColor = System.Drawing.Color.White;
        this.tabDataManagement.Controls.Add(this.layoutDataManagement);
        this.tabDataManagement.Location = new System.Drawing.Point(4, 39);
        this.tabDataManagement.Name = StringResolver.GetString(1999348302);
        this.tabDataManagement.Padding = new System.Windows.Forms.Padding(3);
        this.tabDataManagement.Size = new System.Drawing.Size(520, 495);
        this.tabDataManagement.TabIndex = 2;
        this.tabDataManagement.Text = StringResolver.GetString(1999348302);

        this.layoutDataManagement.ColumnCount = 1;
        this.layoutDataManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutDataManagement.Controls.Add(this.fieldEmailAddress, 0, 3);
        this.layoutDataManagement.Controls.Add(this.panelSmtp, 0, 2);
        this.layoutDataManagement.Controls.Add(this.lblEmailDescription, 0, 1);
        this.layoutDataManagement.Controls.Add(this.separatorEmail, 0, 0);
        this.layoutDataManagement.Controls.Add(this.chkSenderHeader, 0, 4);
        this.layoutDataManagement.Location = new System.Drawing.Point(20, 23);
        this.layoutDataManagement.Margin = new System.Windows.Forms.Padding(20);
        this.layoutDataManagement.Name = StringResolver.GetString(1999348313);
        this.layoutDataManagement.RowCount = 5;
        this.layoutDataManagement.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutDataManagement.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutDataManagement.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutDataManagement.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutDataManagement.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutDataManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutDataManagement.Size = new System.Drawing.Size(500, 444);
        this.layoutDataManagement.TabIndex = 0;

        this.fieldEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldEmailAddress.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldEmailAddress.IconSide = DynamicFieldControl.FieldState.None;
        this.fieldEmailAddress.FontLabelText = null;
        this.fieldEmailAddress.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldEmailAddress.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348331));
        this.fieldEmailAddress.Location = new System.Drawing.Point(6, 208);
        this.fieldEmailAddress.Margin = new System.Windows.Forms.Padding(6, 12, 25, 0);
        this.fieldEmailAddress.Name = StringResolver.GetString(1999348230);
        this.fieldEmailAddress.Size = new System.Drawing.Size(469, 56);
        this.fieldEmailAddress.TabIndex = 14;
        this.fieldEmailAddress.Text = StringResolver.GetString(1999348251);

        this.panelSmtp.AutoSize = true;
        this.panelSmtp.Controls.Add(this.fieldSmtpEncryption);
        this.panelSmtp.Controls.Add(this.fieldSmtpPassword);
        this.panelSmtp.Controls.Add(this.fieldSmtpUsername);
        this.panelSmtp.Controls.Add(this.fieldSmtpHost);
        this.panelSmtp.Controls.Add(this.fieldSmtpPort);
        this.panelSmtp.Controls.Add(this.fieldEmailScript);
        this.panelSmtp.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelSmtp.Location = new System.Drawing.Point(0, 45);
        this.panelSmtp.Margin = new System.Windows.Forms.Padding(0);
        this.panelSmtp.Name = StringResolver.GetString(1999348268);
        this.panelSmtp.Size = new System.Drawing.Size(500, 151);
        this.panelSmtp.TabIndex = 7;

        this.fieldSmtpEncryption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldSmtpEncryption.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldSmtpEncryption.DefaultWidth = 140;
        this.fieldSmtpEncryption.FontLabelText = null;
        this.fieldSmtpEncryption.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldSmtpEncryption.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fieldSmtpEncryption.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348287));
        this.fieldSmtpEncryption.Location = new System.Drawing.Point(6, 85);
        this.fieldSmtpEncryption.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldSmtpEncryption.Name = StringResolver.GetString(1999348442);
        this.fieldSmtpEncryption.Size = new System.Drawing.Size(267, 30);
        this.fieldSmtpEncryption.TabIndex = 8;
        this.fieldSmtpEncryption.Text = StringResolver.GetString(1999348463);

        this.fieldSmtpPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldSmtpPassword.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldSmtpPassword.DefaultWidth = 100;
        this.fieldSmtpPassword.FontLabelText = null;
        this.fieldSmtpPassword.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldSmtpPassword.IsPassword = true;
        this.fieldSmtpPassword.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348352));
        this.fieldSmtpPassword.Location = new System.Drawing.Point(290, 121);
        this.fieldSmtpPassword.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldSmtpPassword.Name = StringResolver.GetString(1999348380);
        this.fieldSmtpPassword.Size = new System.Drawing.Size(185, 30);
        this.fieldSmtpPassword.TabIndex = 11;
        this.fieldSmtpPassword.Text = StringResolver.GetString(1998642596);

        this.fieldSmtpUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldSmtpUsername.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldSmtpUsername.DefaultWidth = 140;
        this.fieldSmtpUsername.FontLabelText = null;
        this.fieldSmtpUsername.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldSmtpUsername.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348406));
        this.fieldSmtpUsername.Location = new System.Drawing.Point(6, 121);
        this.fieldSmtpUsername.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldSmtpUsername.Name = StringResolver.GetString(1999348050);
        this.fieldSmtpUsername.Size = new System.Drawing.Size(267, 30);
        this.fieldSmtpUsername.TabIndex = 10;
        this.fieldSmtpUsername.Text = StringResolver.GetString(1998600413);

        this.fieldSmtpHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldSmtpHost.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldSmtpHost.DefaultWidth = 140;
        this.fieldSmtpHost.FontLabelText = null;
        this.fieldSmtpHost.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldSmtpHost.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348068));
        this.fieldSmtpHost.Location = new System.Drawing.Point(6, 49);
        this.fieldSmtpHost.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldSmtpHost.Name = StringResolver.GetString(1999347971);
        this.fieldSmtpHost.Size = new System.Drawing.Size(469, 30);
        this.fieldSmtpHost.TabIndex = 7;
        this.fieldSmtpHost.Text = StringResolver.GetString(1999347988);

        this.fieldSmtpPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldSmtpPort.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldSmtpPort.DefaultWidth = 90;
        this.fieldSmtpPort.FontLabelText = null;
        this.fieldSmtpPort.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldSmtpPort.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldSmtpPort.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348006));
        this.fieldSmtpPort.Location = new System.Drawing.Point(315, 85);
        this.fieldSmtpPort.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldSmtpPort.MaximumValue = new decimal(new int[] { 65535, 0, 0, 0 });
        this.fieldSmtpPort.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
        this.fieldSmtpPort.Name = StringResolver.GetString(1999348030);
        this.fieldSmtpPort.Size = new System.Drawing.Size(160, 30);
        this.fieldSmtpPort.TabIndex = 9;
        this.fieldSmtpPort.Text = StringResolver.GetString(1999349411);

        this.fieldEmailScript.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                | System.Windows.Forms.AnchorStyles.Right)));
        this.fieldEmailScript.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldEmailScript.DefaultWidth = 230;
        this.fieldEmailScript.FontLabelText = null;
        this.fieldEmailScript.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldEmailScript.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fieldEmailScript.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999348172));
        this.fieldEmailScript.Location = new System.Drawing.Point(6, 13);
        this.fieldEmailScript.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldEmailScript.Name = StringResolver.GetString(1999348211);
        this.fieldEmailScript.Size = new System.Drawing.Size(469, 30);
        this.fieldEmailScript.TabIndex = 5;
        this.fieldEmailScript.Text = StringResolver.GetString(1999348108);
        this.fieldEmailScript.AddClickListener(new System.EventHandler(this.fieldEmailScript_Changed));

        this.lblEmailDescription.AutoSize = true;
        this.lblEmailDescription.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblEmailDescription.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblEmailDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); //#404040
        this.lblEmailDescription.Location = new System.Drawing.Point(3, 28);
        this.lblEmailDescription.Margin = new System.Windows.Forms.Padding(3, 8, 25, 0);
        this.lblEmailDescription.Name = StringResolver.GetString(1999348137);
        this.lblEmailDescription.Size = new System.Drawing.Size(472, 17);
        this.lblEmailDescription.TabIndex = 2;
        this.lblEmailDescription.Text = StringResolver.GetString(1999348137);

        this.separatorEmail.Dock = System.Windows.Forms.DockStyle.Fill;
        this.separatorEmail.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorEmail.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))); //#444444
        this.separatorEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorEmail.Location = new System.Drawing.Point(3, 0);
        this.separatorEmail.LineMargin = new System.Windows.Forms.Padding(3, 0, 25, 0);
        this.separatorEmail.Name = StringResolver.GetString(1999348156);
        this.separatorEmail.Size = new System.Drawing.Size(472, 20);
        this.separatorEmail.TabIndex = 1;
        this.separatorEmail.Text = StringResolver.GetString(1999348156);
        this.separatorEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.fieldUnusedTimeout.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldUnusedTimeout.IsHidden = true;
        this.fieldUnusedTimeout.DefaultWidth = 170;
        this.fieldUnusedTimeout.FontLabelText = null;
        this.fieldUnusedTimeout.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldUnusedTimeout.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldUnusedTimeout.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1998690354));
        this.fieldUnusedTimeout.Location = new System.Drawing.Point(431, 403);
        this.fieldUnusedTimeout.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldUnusedTimeout.MaximumValue = new decimal(new int[] { 7200, 0, 0, 0 });
        this.fieldUnusedTimeout.MinimumValue = new decimal(new int[] { 2, 0, 0, 0 });
        this.fieldUnusedTimeout.Name = StringResolver.GetString(1998690503);
        this.fieldUnusedTimeout.AllowNegative = true;
        this.fieldUnusedTimeout.Size = new System.Drawing.Size(159, 30);
        this.fieldUnusedTimeout.TabIndex = 5;
        this.fieldUnusedTimeout.Text = StringResolver.GetString(1999350915);

        this.separatorUnused3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))); //#444444
        this.separatorUnused3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorUnused3.Location = new System.Drawing.Point(20, 23);
        this.separatorUnused3.LineMargin = new System.Windows.Forms.Padding(20);
        this.separatorUnused3.Name = StringResolver.GetString(1998667165);
        this.separatorUnused3.Size = new System.Drawing.Size(391, 20);
        this.separatorUnused3.TabIndex = 0;
        this.separatorUnused3.Text = StringResolver.GetString(1998667165);
        this.separatorUnused3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.separatorUnused2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))); //#444444
        this.separatorUnused2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorUnused2.Location = new System.Drawing.Point(431, 23);
        this.separatorUnused2.LineMargin = new System.Windows.Forms.Padding(0, 10, 20, 0);
        this.separatorUnused2.Name = StringResolver.GetString(1998689765);
        this.separatorUnused2.Size = new System.Drawing.Size(327, 20);
        this.separatorUnused2.TabIndex = 2;
        this.separatorUnused2.Text = StringResolver.GetString(1998689765);
        this.separatorUnused2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.separatorUnused1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))); //#444444
        this.separatorUnused1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorUnused1.Location = new System.Drawing.Point(434, 375);
        this.separatorUnused1.Name = StringResolver.GetString(1998693156);
        this.separatorUnused1.Size = new System.Drawing.Size(324, 20);
        this.separatorUnused1.TabIndex = 4;
        this.separatorUnused1.Text = StringResolver.GetString(1998693156);
        this.separatorUnused1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.fieldUnused3.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldUnused3.DefaultWidth = 110;
        this.fieldUnused3.FontLabelText = null;
        this.fieldUnused3.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldUnused3.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.fieldUnused3.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldUnused3.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999347791));
        this.fieldUnused3.Location = new System.Drawing.Point(578, 472);
        this.fieldUnused3.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldUnused3.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.fieldUnused3.Name = StringResolver.GetString(1999347809);
        this.fieldUnused3.Size = new System.Drawing.Size(180, 30);
        this.fieldUnused3.TabIndex = 1;
        this.fieldUnused3.Text = StringResolver.GetString(1999347825);

        this.fieldUnused4.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldUnused4.DefaultWidth = 110;
        this.fieldUnused4.FontLabelText = null;
        this.fieldUnused4.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldUnused4.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.fieldUnused4.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldUnused4.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999347719));
        this.fieldUnused4.Location = new System.Drawing.Point(393, 472);
        this.fieldUnused4.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldUnused4.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.fieldUnused4.Name = StringResolver.GetString(1999347742);
        this.fieldUnused4.Size = new System.Drawing.Size(180, 30);
        this.fieldUnused4.TabIndex = 0;
        this.fieldUnused4.Text = StringResolver.GetString(1999347759);

        this.fieldUnused2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldUnused2.DefaultWidth = 110;
        this.fieldUnused2.FontLabelText = null;
        this.fieldUnused2.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldUnused2.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.fieldUnused2.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldUnused2.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999347906));
        this.fieldUnused2.Location = new System.Drawing.Point(200, 472);
        this.fieldUnused2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldUnused2.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.fieldUnused2.Name = StringResolver.GetString(1999347930);
        this.fieldUnused2.Size = new System.Drawing.Size(180, 30);
        this.fieldUnused2.TabIndex = 6;
        this.fieldUnused2.Text = StringResolver.GetString(1999347825);

        this.fieldUnused1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldUnused1.DefaultWidth = 110;
        this.fieldUnused1.FontLabelText = null;
        this.fieldUnused1.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldUnused1.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.fieldUnused1.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldUnused1.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999347944));
        this.fieldUnused1.Location = new System.Drawing.Point(15, 472);
        this.fieldUnused1.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldUnused1.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.fieldUnused1.Name = StringResolver.GetString(1999347841);
        this.fieldUnused1.Size = new System.Drawing.Size(180, 30);
        this.fieldUnused1.TabIndex = 5;
        this.fieldUnused1.Text = StringResolver.GetString(1999347759);

        this.labelUnused.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelUnused.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelUnused.Location = new System.Drawing.Point(14, 13);
        this.labelUnused.Name = StringResolver.GetString(1999347860);
        this.labelUnused.Size = new System.Drawing.Size(714, 40);
        this.labelUnused.TabIndex = 0;
        this.labelUnused.Text = StringResolver.GetString(1999347860);

        this.fieldUnused5.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldUnused5.DefaultWidth = 270;
        this.fieldUnused5.FontLabelText = null;
        this.fieldUnused5.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldUnused5.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.fieldUnused5.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldUnused5.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1998769546));
        this.fieldUnused5.Location = new System.Drawing.Point(40, 436);
        this.fieldUnused5.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldUnused5.MaximumValue = new decimal(new int[] { 400, 0, 0, 0 });
        this.fieldUnused5.MinimumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.fieldUnused5.Name = StringResolver.GetString(1998769571);
        this.fieldUnused5.Size = new System.Drawing.Size(340, 30);
        this.fieldUnused5.TabIndex = 4;

        this.fieldUnused6.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fieldUnused6.DefaultWidth = 270;
        this.fieldUnused6.FontLabelText = null;
        this.fieldUnused6.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldUnused6.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.fieldUnused6.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fieldUnused6.DropDownItems = (System.Collections.Generic.List<System.String>)resources.GetObject(StringResolver.GetString(1999347877));
        this.fieldUnused6.Location = new System.Drawing.Point(418, 436);
        this.fieldUnused6.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fieldUnused6.MaximumValue = new decimal(new int[] { 400, 0, 0, 0 });
        this.fieldUnused6.MinimumValue = new decimal(new int[] { 100, 0, 0, 0 });
        this.fieldUnused6.Name = StringResolver.GetString(1999347900);
        this.fieldUnused6.Size = new System.Drawing.Size(340, 30);
        this.fieldUnused6.TabIndex = 10;

        this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOk.BackColor = System.Drawing.Color.White;
        this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205))))); //#a7bacd
        this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241))))); //#dee7f1
        this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOk.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnOk.Location = new System.Drawing.Point(273, 554);
        this.btnOk.Margin = new System.Windows.Forms.Padding(4);
        this.btnOk.Name = StringResolver.GetString(1998642455);
        this.btnOk.Size = new System.Drawing.Size(130, 30);
        this.btnOk.TabIndex = 7;
        this.btnOk.Text = StringResolver.GetString(1998642455);
        this.btnOk.UseVisualStyleBackColor = false;
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.BackColor = System.Drawing.Color.White;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205))))); //#a7bacd
        this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241))))); //#dee7f1
        this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCancel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnCancel.Location = new System.Drawing.Point(411, 554);
        this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
        this.btnCancel.Name = StringResolver.GetString(1998642467);
        this.btnCancel.Size = new System.Drawing.Size(130, 30);
        this.btnCancel.TabIndex = 8;
        this.btnCancel.Text = StringResolver.GetString(1998642467);
        this.btnCancel.UseVisualStyleBackColor = false;

        this.chkSenderHeader.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkSenderHeader.AutoSize = true;
        this.chkSenderHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkSenderHeader.Location = new System.Drawing.Point(6, 276);
        this.chkSenderHeader.OuterMargin = new System.Windows.Forms.Padding(6, 12, 25, 0);
        this.chkSenderHeader.Name = StringResolver.GetString(1999331149);
        this.chkSenderHeader.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkSenderHeader.Size = new System.Drawing.Size(228, 21);
        this.chkSenderHeader.TabIndex = 15;
        this.chkSenderHeader.Text = StringResolver.GetString(1999331149);

        this.AcceptButton = this.btnOk;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249))))); //#f9f9f9
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(554, 597);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.tabControl);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1999331187);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
        this.Load += new System.EventHandler(this.SettingsForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.tabConnection.ResumeLayout(false);
        this.tabConnection.PerformLayout();
        this.tabAdvanced.ResumeLayout(false);
        this.tabAdvanced.PerformLayout();
        this.layoutAdvanced.ResumeLayout(false);
        this.layoutAdvanced.PerformLayout();
        this.panelDatabase.ResumeLayout(false);
        this.tabDataManagement.ResumeLayout(false);
        this.layoutDataManagement.ResumeLayout(false);
        this.layoutDataManagement.PerformLayout();
        this.panelSmtp.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
