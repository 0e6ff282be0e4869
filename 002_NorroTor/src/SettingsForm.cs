/*
 * Edits a connection settings object and a data-management settings object (database, public
 * folder, email form and SMTP) in a modal tabbed dialog. SettingsForm_Load fills the drop-down
 * lists and copies both objects into the fields while isLoading is set. btnOk_Click validates the
 * connection, database and email sections in that order. On the first failure it sets DialogResult
 * to Abort, and SettingsForm_FormClosing turns that into a cancelled close so the dialog stays
 * open. Otherwise it writes every field back, using paired index-to-enum helpers that must stay in
 * the same order as the drop-down items added at load.
 */
using System;
using System.Windows.Forms;

using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Settings;
using NorroTor.Core.Helpers;
using Helper = NorroTor.Core.Helpers.Helper;

public sealed partial class SettingsForm : Form
{
    #region Private 

    /// <summary>
    /// Set only for the span of SettingsForm_Load in which saved values are pushed into the fields,
    /// so that fieldServerType_Changed can tell programmatic changes from user choices.
    /// </summary>
    private bool isLoading = false;

    #endregion Private 

    #region Constructor, Destructor
    /// <summary>
    /// Takes the two objects the dialog edits; SettingsForm_Load reads from them and btnOk_Click
    /// writes the accepted values back into them.
    /// </summary>
    public SettingsForm(InfoFTPSettings ftpSettings
        , InfoAdvDataManagement dataManagement)
    {
        InitializeComponent();

        // Runs after InitializeComponent because it walks the control tree that
        // InitializeComponent builds.
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999350189));

        errorProvider.Icon = ImageResources.GetIcon054();

        // Only stores the objects here; no field is filled until the Load event fires.
        currentFtpSettings = ftpSettings;
        currentDataManagement = dataManagement;
    }
    #endregion Constructor, Destructor

    #region Event implementation 

    /// <summary>
    /// The drop-down items are added here in a fixed order, and that order defines the indexes used
    /// by the convert helpers below.
    /// </summary>
    private void SettingsForm_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);

        // Add Server Types
        fieldServerType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349838)));
        fieldServerType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349881)));
        fieldServerType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349801)));
        fieldServerType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349977)));

        // Project key, shown in debug mode only
        lblProjectKey.Text += ProjectProvider.Project.ProjectKey;
        // Placed after the text is built so the key is appended even when the label stays hidden.
        lblProjectKey.Visible = NorroTor.BL.Core.BLManager.GetInstance().DebugConfiguration.DebugMode;

        fieldEmailScript.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349902), StringResolver.GetString(1999349942), false));
        fieldEmailScript.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349574), StringResolver.GetString(1999349605), false));
        fieldEmailScript.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349616), StringResolver.GetString(1999349531), false));
        fieldEmailScript.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349546)));
        fieldEmailScript.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349705)));
        fieldEmailScript.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349746)));

        fieldSmtpEncryption.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349648)));
        fieldSmtpEncryption.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349313)));
        fieldSmtpEncryption.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999349361)));

        // Hide the database section
        this.separatorDatabase.Visible = this.lblDatabaseDescription.Visible = this.panelDatabase.Visible = false;
        layoutAdvanced.SetRow(this.separatorEmail, 0);
        layoutAdvanced.SetRow(this.lblEmailDescription, 1);
        layoutAdvanced.SetRow(this.panelSmtp, 2);

        // Everything between here and the reset below assigns stored values, so handlers guarded
        // by isLoading leave the port and passive settings as they were saved.
        isLoading = true;

        // Tab 1
        fieldServerType.DropDownIndex = convertServerTypeToSelectedIndex(currentFtpSettings.FTPServerType);
        fieldHost.RawText = currentFtpSettings.Host;
        fieldUsername.RawText = currentFtpSettings.Username;

        // The stored password is shown only when saving it was enabled; otherwise the field starts
        // empty, and btnOk_Click will then store whatever is typed, possibly an empty string.
        if (currentFtpSettings.SavePassword)
        {
            fieldPassword.RawText = currentFtpSettings.Password;
        }
        else
        {
            fieldPassword.RawText = string.Empty;
        }

        chkSavePassword.Checked = currentFtpSettings.SavePassword;
        fieldPort.NumericValue = currentFtpSettings.Port;
        fieldMaxConnections.NumericValue = currentFtpSettings.MaxSimultaneousConnections;
        chkPassiveMode.Checked = currentFtpSettings.UsePassive;
        chkCompression.Checked = currentFtpSettings.Compression;

        // Tab 2
        if (currentDataManagement.Databases.Count > 0)
        {
            // Only the first database entry is edited by this dialog, even if the list holds more.
            fieldDbName.RawText = currentDataManagement.Databases[0].Name;
            fieldDbHost.RawText = currentDataManagement.Databases[0].Host;
            fieldDbUser.RawText = currentDataManagement.Databases[0].User;
            fieldDbPassword.RawText = currentDataManagement.Databases[0].Password;
            if (ProjectProvider.Project.DBTableMigrations.Count > 0)
            {
                // When the project has any table migrations, the existing database details are
                // locked so they cannot be changed here.
                fieldDbName.Enabled = fieldDbHost.Enabled = fieldDbUser.Enabled = fieldDbPassword.Enabled = false;
            }
        }

        fieldPublicFolder.RawText = currentDataManagement.PublicFolder;

        // The index is derived from three stored values together: the script type, UseSMTP and
        // UseSMTPAuth.
        fieldEmailScript.DropDownIndex = convertEmailFormScriptTypeToSelectedIndex(currentDataManagement);

        fieldSmtpHost.RawText = currentDataManagement.SMTPHost;
        // An encryption value other than SSL or TLS shows as index 0.
        fieldSmtpEncryption.DropDownIndex = convertEncryptionToSelectedIndex(currentDataManagement.SMTPEncryption);
        fieldSmtpPort.NumericValue = currentDataManagement.SMTPPort;
        fieldSmtpUsername.RawText = currentDataManagement.SMTPUsername;
        fieldSmtpPassword.RawText = currentDataManagement.SMTPPassword;
        fieldEmailAddress.RawText = currentDataManagement.CommonEmailAddress;
        chkSenderHeader.Checked = currentDataManagement.EnableSenderHeader;

        // Cleared before returning so later user changes to the server type again reset the port.
        isLoading = false;
    }

    private void SettingsForm_FormClosing(object sender,
        FormClosingEventArgs e)
    {
        // Control the closing of the settings window and force the user to close only after filling in all the data.
        if (this.DialogResult == DialogResult.Abort)
        {
            // Abort is the marker btnOk_Click sets on a failed check; cancelling here keeps the
            // dialog open instead of closing it with the OK result the button carries.
            e.Cancel = true;
        }
    }

    private void btnOk_Click(object sender,
        EventArgs e)
    {
        // Clears marks from a previous failed attempt so only the current problems are flagged.
        errorProvider.Clear();

        // The host is trimmed before the check but the username is not, so a username of only
        // spaces passes.
        if (string.IsNullOrEmpty(fieldHost.RawText.Trim()) || string.IsNullOrEmpty(fieldUsername.RawText))
        {
            System.Collections.Generic.List<Control> _controls = new System.Collections.Generic.List<Control>();

            if (string.IsNullOrEmpty(fieldHost.RawText.Trim())) { _controls.Add(fieldHost); }

            if (string.IsNullOrEmpty(fieldUsername.RawText)) { _controls.Add(fieldUsername); }

            if (_controls.Count > 0)
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // One bad field may blink; with two, both are marked without blinking.
                errorProvider.BlinkStyle = _controls.Count == 1 ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink;

                foreach (var ctrl in _controls) { errorProvider.SetError(ctrl, ControlLocalizer.Translate(StringResolver.GetString(1998642868))); }

                // The first collected control is the host whenever the host is missing, so focus
                // goes there before the username.
                _controls[0].Focus();

                tabControl.SelectedTab = tabConnection;

                // Also overrides the OK result that the button would otherwise give the dialog.
                this.DialogResult = DialogResult.Abort;

                return;
            }
        }

        // The database section is all or none: if any of name, host or user has text, all three
        // are required. The password is never checked.
        if (!String.IsNullOrWhiteSpace(fieldDbName.RawText) || !String.IsNullOrWhiteSpace(fieldDbHost.RawText) || !String.IsNullOrWhiteSpace(fieldDbUser.RawText))
        {
            // Example: name and host filled, user blank: only fieldDbUser is marked, errorCount
            // ends at 1 and the mark may blink.
            if (String.IsNullOrWhiteSpace(fieldDbName.RawText) || String.IsNullOrWhiteSpace(fieldDbHost.RawText) || String.IsNullOrWhiteSpace(fieldDbUser.RawText))
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                var errorCount = 0;

                if (String.IsNullOrWhiteSpace(fieldDbHost.RawText))
                {
                    errorCount++;
                    errorProvider.SetError(fieldDbHost, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
                }

                if (String.IsNullOrWhiteSpace(fieldDbName.RawText))
                {
                    errorCount++;
                    errorProvider.SetError(fieldDbName, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
                }

                if (String.IsNullOrWhiteSpace(fieldDbUser.RawText))
                {
                    errorCount++;
                    errorProvider.SetError(fieldDbUser, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
                }

                // Unlike the connection check, no field is focused here; only the tab is switched.
                errorProvider.BlinkStyle = errorCount == 1 ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink;

                tabControl.SelectedTab = tabAdvanced;

                this.DialogResult = DialogResult.Abort;

                return;
            }
        }

        // An address is required; an empty or whitespace-only address fails here before the format
        // check runs.
        if (fieldEmailAddress.RawText.Trim().Equals(String.Empty))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            errorProvider.SetError(this.fieldEmailAddress, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));

            tabControl.SelectedTab = tabDataManagement;

            this.fieldEmailAddress.Select();

            this.DialogResult = DialogResult.Abort;

            return;
        }
        else
        {
            // The format test runs on the untrimmed text, while the empty check above used the
            // trimmed text.
            if (!Helper.IsValidEmailAddress(fieldEmailAddress.RawText))
            {
                ImageHelpers.ShowChoiceDialog(this, ControlLocalizer.Translate(StringResolver.GetString(1998669731)), null
                                                    , null, StringResolver.GetString(1998669386), ImageHelpers.SelectionStyle.Default
                                                    , MessageBoxIcon.Error);

                errorProvider.SetError(this.fieldEmailAddress, ControlLocalizer.Translate(StringResolver.GetString(1998669427)));

                tabControl.SelectedTab = tabDataManagement;

                this.DialogResult = DialogResult.Abort;

                return;
            }
        }

        // Tab 1
        currentFtpSettings.FTPServerType = convertSelectedIndexToServerType(fieldServerType.DropDownIndex);
        // All checks have passed at this point, so values are written back without further
        // conversion or trimming.
        currentFtpSettings.Host = fieldHost.RawText;
        currentFtpSettings.Username = fieldUsername.RawText;
        currentFtpSettings.Password = fieldPassword.RawText;
        currentFtpSettings.SavePassword = chkSavePassword.Checked;
        // The numeric fields are limited by their designer ranges (port 1 to 65535, connections 1
        // to 25), so these casts receive whole values in those ranges.
        currentFtpSettings.Port = (int)fieldPort.NumericValue;
        currentFtpSettings.MaxSimultaneousConnections = (int)fieldMaxConnections.NumericValue;
        currentFtpSettings.UsePassive = chkPassiveMode.Checked;
        currentFtpSettings.Compression = chkCompression.Checked;

        // Tab 2
        DBConfig dBConfig = null;
        // Chooses which database entry to update: all three fields filled reuses the first entry
        // or creates one; otherwise the result depends on how many entries exist.
        if (!String.IsNullOrWhiteSpace(fieldDbName.RawText) && !String.IsNullOrWhiteSpace(fieldDbHost.RawText) && !String.IsNullOrWhiteSpace(fieldDbUser.RawText))
        {
            // the user fills it in correctly and it does not exist
            if (currentDataManagement.Databases.Count == 0)
            {
                dBConfig = currentDataManagement.NewDB();
            }
            else
            {
                dBConfig = currentDataManagement.Databases[0];
            }
        }
        else if (currentDataManagement.Databases.Count > 1)
        {
            // With more than one entry and incomplete fields, the first entry is still overwritten
            // with the field values, blanks included.
            dBConfig = currentDataManagement.Databases[0];
        }
        else if (currentDataManagement.Databases.Count == 1)
        {
            // With exactly one entry and incomplete fields, that entry is removed and nothing is
            // written.
            currentDataManagement.RemoveDB(currentDataManagement.Databases[0].ID);
        }
        // add Database Details

        if (dBConfig != null)
        {
            // Applies to an entry that NewDB just created as well as to an existing one.
            dBConfig.Name = fieldDbName.RawText;
            dBConfig.Host = fieldDbHost.RawText;
            dBConfig.User = fieldDbUser.RawText;
            dBConfig.Password = fieldDbPassword.RawText;
        }

        currentDataManagement.PublicFolder = fieldPublicFolder.RawText;

        // email submit method update
        convertSelectedIndexToEmailFormScriptType(fieldEmailScript.DropDownIndex, currentDataManagement);

        currentDataManagement.SMTPHost = fieldSmtpHost.RawText;
        // Index 0 or any unknown index stores SMTPEncryption.None.
        currentDataManagement.SMTPEncryption = convertSelectedIndexToEncryption(fieldSmtpEncryption.DropDownIndex);
        currentDataManagement.SMTPPort = (int)fieldSmtpPort.NumericValue;
        currentDataManagement.SMTPUsername = fieldSmtpUsername.RawText;
        currentDataManagement.SMTPPassword = fieldSmtpPassword.RawText;
        currentDataManagement.CommonEmailAddress = fieldEmailAddress.RawText;
        // The SMTP values are saved even when the chosen script hides the SMTP fields.
        currentDataManagement.EnableSenderHeader = chkSenderHeader.Checked;
    }

    #endregion Event implementation

    #region Utilize

    /// <summary>
    /// Must mirror the order of the server type items added in SettingsForm_Load; any type not
    /// listed maps to index 0.
    /// </summary>
    private int convertServerTypeToSelectedIndex(ServerType source)
    {
        switch (source)
        {
            case ServerType.SFTP:
                return 1;

            case ServerType.FTPES:
                return 2;

            case ServerType.FTPS:
                return 3;

            default:
                return 0;
        }
    }

    /// <summary>
    /// Reverse of convertServerTypeToSelectedIndex; index 0 or any index out of range yields
    /// ServerType.FTP.
    /// </summary>
    private ServerType convertSelectedIndexToServerType(int source)
    {
        switch (source)
        {
            case 1:
                return ServerType.SFTP;

            case 2:
                return ServerType.FTPES;

            case 3:
                return ServerType.FTPS;

            default:
                return ServerType.FTP;
        }
    }

    /// <summary>
    /// Maps three settings to one index: 0 plain PHP, 1 PHP with SMTP but no authentication, 2 PHP
    /// with authenticated SMTP, 3 to 5 the other script types.
    /// </summary>
    private int convertEmailFormScriptTypeToSelectedIndex(InfoAdvDataManagement ifADM)
    {
        // Example: PHP with UseSMTP true and UseSMTPAuth false gives 1; the same with UseSMTPAuth
        // true gives 2.
        if (ifADM.EmailFormScript == EmailFormScriptType.PHP && ifADM.UseSMTP && !ifADM.UseSMTPAuth)
        {
            return 1;
        }
        else if (ifADM.EmailFormScript == EmailFormScriptType.PHP && ifADM.UseSMTP && ifADM.UseSMTPAuth)
        {
            return 2;
        }
        else if (ifADM.EmailFormScript == EmailFormScriptType.FormBuilder)
        {
            return 3;
        }
        else if (ifADM.EmailFormScript == EmailFormScriptType.ResponderForm)
        {
            return 4;
        }
        else if (ifADM.EmailFormScript == EmailFormScriptType.ContactForm)
        {
            return 5;
        }

        // Reached for PHP without SMTP and for any unlisted script type.
        return 0;
    }

    /// <summary>
    /// Writes into the object instead of returning a value because one index sets up to three
    /// properties.
    /// </summary>
    private void convertSelectedIndexToEmailFormScriptType(int sourceIndex, InfoAdvDataManagement ifADM)
    {
        // Index 0 leaves UseSMTPAuth as it was, and indexes 3 to 5 leave both SMTP flags
        // unchanged; an index outside 0 to 5 changes nothing.
        if (sourceIndex == 0)
        {
            ifADM.EmailFormScript = EmailFormScriptType.PHP;
            ifADM.UseSMTP = false;
        }
        else if (sourceIndex == 1)
        {
            ifADM.EmailFormScript = EmailFormScriptType.PHP;
            ifADM.UseSMTP = true;
            ifADM.UseSMTPAuth = false;
        }
        else if (sourceIndex == 2)
        {
            ifADM.EmailFormScript = EmailFormScriptType.PHP;
            ifADM.UseSMTP = true;
            ifADM.UseSMTPAuth = true;
        }
        else if (sourceIndex == 3)
        {
            ifADM.EmailFormScript = EmailFormScriptType.FormBuilder;
        }
        else if (sourceIndex == 4)
        {
            ifADM.EmailFormScript = EmailFormScriptType.ResponderForm;
        }
        else if (sourceIndex == 5)
        {
            ifADM.EmailFormScript = EmailFormScriptType.ContactForm;
        }
    }

    /// <summary>
    /// Must match the three encryption items added at load: 0 none, 1 SSL, 2 TLS.
    /// </summary>
    private int convertEncryptionToSelectedIndex(SMTPEncryption source)
    {
        switch (source)
        {
            case SMTPEncryption.SSL:
                return 1;

            case SMTPEncryption.TLS:
                return 2;

            default:
                return 0;
        }
    }

    /// <summary>
    /// Reverse of convertEncryptionToSelectedIndex.
    /// </summary>
    private SMTPEncryption convertSelectedIndexToEncryption(int source)
    {
        switch (source)
        {
            case 1:
                return SMTPEncryption.SSL;

            case 2:
                return SMTPEncryption.TLS;

            default:
                return SMTPEncryption.None;
        }
    }

    /// <summary>
    /// Index order matches convertServerTypeToSelectedIndex: 0 FTP and 2 FTPES get port 21, 1 SFTP
    /// gets 22, and 3 FTPS gets 990. Passive mode is disabled for SFTP only.
    /// </summary>
    private void fieldServerType_Changed(object sender, EventArgs e)
    {
        // Keeps the stored port while SettingsForm_Load assigns the saved server type, in case the
        // listener fires then.
        if (isLoading)
        {
            return;
        }

        // Default port for the selected server type
        if (fieldServerType.DropDownIndex == 0 || fieldServerType.DropDownIndex == 2)
        {
            fieldPort.NumericValue = 21;
        }
        else if (fieldServerType.DropDownIndex == 1)
        {
            fieldPort.NumericValue = 22;
        }
        else if (fieldServerType.DropDownIndex == 3)
        {
            fieldPort.NumericValue = 990;
        }

        chkPassiveMode.Enabled = fieldServerType.DropDownIndex != 1;
    }

    /// <summary>
    /// SMTP fields are shown to match the chosen index, as laid out in
    /// convertEmailFormScriptTypeToSelectedIndex.
    /// </summary>
    private void fieldEmailScript_Changed(object sender, EventArgs e)
    {
        // Host, encryption and port are needed for both SMTP choices, index 1 and index 2.
        this.fieldSmtpHost.Visible = this.fieldSmtpEncryption.Visible = this.fieldSmtpPort.Visible = fieldEmailScript.DropDownIndex == 1 || fieldEmailScript.DropDownIndex == 2;
        // Credentials apply only to authenticated SMTP, index 2.
        this.fieldSmtpUsername.Visible = this.fieldSmtpPassword.Visible = fieldEmailScript.DropDownIndex == 2;
    }

    #endregion Utilize
}
