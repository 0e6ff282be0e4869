/*
 * Edits global settings in a dialog: Load copies GeneralSettings into the controls and fills the
 * language list, and OK writes them back. A changed language prompts for a restart, which the
 * caller reads through IsRestartRequested. If applying the language throws, the result becomes
 * Abort, and FormClosing uses that to keep the form open.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Settings;
using NorroTor.Core.Helpers;

public sealed class GeneralSettingsForm : Form
{
    /// <summary>
    /// Set only after a language change, to whether the user answered Yes to the restart prompt.
    /// </summary>
    private bool restartRequested;
    /// <summary>
    /// Raw language names in the same order as the translated combo entries, so DropDownIndex maps
    /// back to a name.
    /// </summary>
    private List<string> languages = new List<string>();
    ///// Required designer variable. /////
    private IContainer components;
    private ActionLabel enableAsyncPreview;
    private ActionLabel checkForUpdates;
    private SeparatorLabel optionsSeparator;
    private ActionLabel syncPreview;
    private DynamicFieldControl projectsFolder;
    private SeparatorLabel folderSeparator;
    private ActionLabel metaGenerator;
    private Panel mainPanel;
    private RoundedButton okButton;
    private RoundedButton cancelButton;
    private FlowLayoutPanel optionsPanel;
    private ActionLabel showInfoBar;
    private DynamicFieldControl language;

    public GeneralSettingsForm()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999433350));
    }

    public bool IsRestartRequested()
    {
        return this.restartRequested;
    }

    private void SetRestartRequested(bool value)
    {
        this.restartRequested = value;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
                this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(GeneralSettingsForm));
        this.mainPanel = new Panel();
        this.language = new DynamicFieldControl();
        this.showInfoBar = new ActionLabel();
        this.optionsPanel = new FlowLayoutPanel();
        this.metaGenerator = new ActionLabel();
        this.enableAsyncPreview = new ActionLabel();
        this.syncPreview = new ActionLabel();
        this.folderSeparator = new SeparatorLabel();
        this.projectsFolder = new DynamicFieldControl();
        this.checkForUpdates = new ActionLabel();
        this.optionsSeparator = new SeparatorLabel();
        this.okButton = new RoundedButton();
        this.cancelButton = new RoundedButton();
        this.mainPanel.SuspendLayout();
        this.optionsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainPanel
        // 
        this.mainPanel.BackColor = Color.White;
        this.mainPanel.Controls.Add(this.language);
        this.mainPanel.Controls.Add(this.showInfoBar);
        this.mainPanel.Controls.Add(this.optionsPanel);
        this.mainPanel.Controls.Add(this.folderSeparator);
        this.mainPanel.Controls.Add(this.projectsFolder);
        this.mainPanel.Controls.Add(this.checkForUpdates);
        this.mainPanel.Controls.Add(this.optionsSeparator);
        this.mainPanel.Location = new Point(13, 4);
        this.mainPanel.Margin = new Padding(4, 4, 4, 8);
        this.mainPanel.Name = StringResolver.GetString(1998638208);
        this.mainPanel.Size = new Size(603, 462);
        this.mainPanel.TabIndex = 0;
        this.mainPanel.Paint += (a, e) => ImageHelpers.DrawBorder(e.Graphics, this.mainPanel);
        // 
        // language
        // 
        this.language.AutoValidate = AutoValidate.Disable;
        this.language.IsHidden = true;
        this.language.FontLabelText = null;
        this.language.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.language.InputKind = DynamicFieldControl.EditorKind.COMBO_BOX;
        this.language.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999433096));
        this.language.Location = new Point(23, 165);
        this.language.Margin = new Padding(60, 6, 0, 0);
        this.language.Name = StringResolver.GetString(1999433126);
        this.language.Size = new Size(325, 30);
        this.language.TabIndex = 4;
        this.language.Text = StringResolver.GetString(1999433146);
        this.language.BoldButton = null;
        this.language.ItalicButton = null;
        // 
        // showInfoBar
        // 
        this.showInfoBar.SetScaleMode(AutoScaleMode.Inherit);
        this.showInfoBar.AutoSize = true;
        this.showInfoBar.BackgroundImageLayout = ImageLayout.None;
        this.showInfoBar.Location = new Point(23, 136);
        this.showInfoBar.OuterMargin = new Padding(3, 8, 3, 3);
        this.showInfoBar.Name = StringResolver.GetString(1999432782);
        this.showInfoBar.ContentPadding = new Padding(22, 1, 6, 0);
        this.showInfoBar.Size = new Size(143, 21);
        this.showInfoBar.TabIndex = 3;
        this.showInfoBar.Text = StringResolver.GetString(1999432782);
        // 
        // optionsPanel
        // 
        this.optionsPanel.Controls.Add(this.metaGenerator);
        this.optionsPanel.Controls.Add(this.enableAsyncPreview);
        this.optionsPanel.Controls.Add(this.syncPreview);
        this.optionsPanel.Location = new Point(23, 228);
        this.optionsPanel.Margin = new Padding(20);
        this.optionsPanel.Name = StringResolver.GetString(1999432803);
        this.optionsPanel.Size = new Size(560, 200);
        this.optionsPanel.TabIndex = 6;
        // 
        // metaGenerator
        // 
        this.metaGenerator.SetScaleMode(AutoScaleMode.Inherit);
        this.metaGenerator.AutoSize = true;
        this.metaGenerator.BackgroundImageLayout = ImageLayout.None;
        this.optionsPanel.SetFlowBreak(this.metaGenerator, true);
        this.metaGenerator.Location = new Point(0, 8);
        this.metaGenerator.OuterMargin = new Padding(0, 8, 3, 3);
        this.metaGenerator.Name = StringResolver.GetString(1999432819);
        this.metaGenerator.ContentPadding = new Padding(22, 1, 6, 0);
        this.metaGenerator.Size = new Size(159, 21);
        this.metaGenerator.TabIndex = 0;
        this.metaGenerator.Text = StringResolver.GetString(1999432819);
        // 
        // enableAsyncPreview
        // 
        this.enableAsyncPreview.SetScaleMode(AutoScaleMode.Inherit);
        this.enableAsyncPreview.AutoSize = true;
        this.enableAsyncPreview.BackgroundImageLayout = ImageLayout.None;
        this.optionsPanel.SetFlowBreak(this.enableAsyncPreview, true);
        this.enableAsyncPreview.Location = new Point(0, 40);
        this.enableAsyncPreview.OuterMargin = new Padding(0, 8, 3, 3);
        this.enableAsyncPreview.Name = StringResolver.GetString(1999432714);
        this.enableAsyncPreview.ContentPadding = new Padding(22, 1, 6, 0);
        this.enableAsyncPreview.Size = new Size(270, 21);
        this.enableAsyncPreview.TabIndex = 1;
        this.enableAsyncPreview.Text = StringResolver.GetString(1999432714);
        this.enableAsyncPreview.AddClickListener(new System.EventHandler(this.EnableAsyncPreview_Click));
        this.enableAsyncPreview.Click += new System.EventHandler(this.EnableAsyncPreview_Click);
        // 
        // syncPreview
        // 
        this.syncPreview.SetScaleMode(AutoScaleMode.Inherit);
        this.syncPreview.AutoSize = true;
        this.syncPreview.BackgroundImageLayout = ImageLayout.None;
        this.syncPreview.Enabled = false;
        this.optionsPanel.SetFlowBreak(this.syncPreview, true);
        this.syncPreview.Location = new Point(24, 72);
        this.syncPreview.OuterMargin = new Padding(24, 8, 3, 3);
        this.syncPreview.Name = StringResolver.GetString(1999432748);
        this.syncPreview.ContentPadding = new Padding(22, 1, 6, 0);
        this.syncPreview.Size = new Size(140, 21);
        this.syncPreview.TabIndex = 2;
        this.syncPreview.Text = StringResolver.GetString(1999432748);
        // 
        // folderSeparator
        // 
        this.folderSeparator.BackgroundImageLayout = ImageLayout.Tile;
        this.folderSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.folderSeparator.ImeMode = ImeMode.NoControl;
        this.folderSeparator.Location = new Point(20, 15);
        this.folderSeparator.LineMargin = new Padding(20, 20, 20, 0);
        this.folderSeparator.Name = StringResolver.GetString(1998684495);
        this.folderSeparator.Size = new Size(563, 20);
        this.folderSeparator.TabIndex = 0;
        this.folderSeparator.Text = StringResolver.GetString(1998684495);
        this.folderSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // projectsFolder
        // 
        this.projectsFolder.AutoValidate = AutoValidate.Disable;
        this.projectsFolder.IconSide = DynamicFieldControl.FieldState.NONE;
        this.projectsFolder.DefaultWidth = 120;
        this.projectsFolder.FontLabelText = null;
        this.projectsFolder.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.projectsFolder.InputKind = DynamicFieldControl.EditorKind.FOLDER_BROWSER;
        this.projectsFolder.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999432897));
        this.projectsFolder.Location = new Point(23, 41);
        this.projectsFolder.Margin = new Padding(0, 6, 0, 0);
        this.projectsFolder.Name = StringResolver.GetString(1999432925);
        this.projectsFolder.Size = new Size(560, 56);
        this.projectsFolder.TabIndex = 1;
        this.projectsFolder.Text = StringResolver.GetString(1999432951);
        this.projectsFolder.BoldButton = null;
        this.projectsFolder.ItalicButton = null;
        // 
        // checkForUpdates
        // 
        this.checkForUpdates.SetScaleMode(AutoScaleMode.Inherit);
        this.checkForUpdates.AutoSize = true;
        this.checkForUpdates.BackgroundImageLayout = ImageLayout.None;
        this.checkForUpdates.Location = new Point(23, 105);
        this.checkForUpdates.OuterMargin = new Padding(3, 8, 3, 3);
        this.checkForUpdates.Name = StringResolver.GetString(1999432841);
        this.checkForUpdates.ContentPadding = new Padding(22, 1, 6, 0);
        this.checkForUpdates.Size = new Size(168, 21);
        this.checkForUpdates.TabIndex = 2;
        this.checkForUpdates.Text = StringResolver.GetString(1999432841);
        // 
        // optionsSeparator
        // 
        this.optionsSeparator.BackgroundImageLayout = ImageLayout.Tile;
        this.optionsSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.optionsSeparator.ImeMode = ImeMode.NoControl;
        this.optionsSeparator.Location = new Point(20, 205);
        this.optionsSeparator.Name = StringResolver.GetString(1999432865);
        this.optionsSeparator.Size = new Size(563, 20);
        this.optionsSeparator.TabIndex = 5;
        this.optionsSeparator.Text = StringResolver.GetString(1999432865);
        this.optionsSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // okButton
        // 
        this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.okButton.BackColor = Color.White;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.okButton.ButtonImage = null;
        this.okButton.ImeMode = ImeMode.NoControl;
        this.okButton.Dimmed = false;
        this.okButton.Location = new Point(348, 478);
        this.okButton.Margin = new Padding(4);
        this.okButton.Name = StringResolver.GetString(1998642455);
        this.okButton.Size = new Size(130, 30);
        this.okButton.TabIndex = 9;
        this.okButton.Text = StringResolver.GetString(1998642455);
        this.okButton.UseVisualStyleBackColor = false;
        this.okButton.Click += (a, e) =>
        {
            GeneralSettings g = BLManager.GetInstance().GlobalSettings;
            g.CheckForUpdate = this.checkForUpdates.Checked;
            g.ProjectsFolder = this.projectsFolder.FilePath;
            g.AsyncWebSiteGenerationEngine = this.enableAsyncPreview.Checked;
            g.SyncPreview = this.syncPreview.Checked;
            g.MetaGenerator = this.metaGenerator.Checked;
            g.ShowInfoBar = this.showInfoBar.Checked;
            string selectedLanguage = this.languages[this.language.DropDownIndex];
            if (selectedLanguage != null)
            {
                try
                {
                    if (this.ChangeLanguage(selectedLanguage))
                    {
                        DialogResult r = ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999433406), StringResolver.GetString(1999433070), false), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        this.SetRestartRequested(r == DialogResult.Yes);
                    }
                }
                catch (System.Exception ex)
                {
                    Log.Add(ex, Log.LogLevel.Error);
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999432992), StringResolver.GetString(1999433164), false), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.DialogResult = DialogResult.Abort;
                }
            }
        };
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cancelButton.BackColor = Color.White;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.cancelButton.FlatStyle = FlatStyle.Flat;
        this.cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.ButtonImage = null;
        this.cancelButton.ImeMode = ImeMode.NoControl;
        this.cancelButton.Dimmed = false;
        this.cancelButton.Location = new Point(486, 478);
        this.cancelButton.Margin = new Padding(4);
        this.cancelButton.Name = StringResolver.GetString(1998642467);
        this.cancelButton.Size = new Size(130, 30);
        this.cancelButton.TabIndex = 10;
        this.cancelButton.Text = StringResolver.GetString(1998642467);
        this.cancelButton.UseVisualStyleBackColor = false;
        // 
        // GeneralSettingsForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(629, 521);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.mainPanel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1999432889);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.FormClosing += new FormClosingEventHandler(this.GeneralSettingsForm_FormClosing);
        this.Load += (a, e) =>
        {
            ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
            GeneralSettings g = BLManager.GetInstance().GlobalSettings;
            this.checkForUpdates.Checked = g.CheckForUpdate;
            this.projectsFolder.FilePath = g.ProjectsFolder;
            this.enableAsyncPreview.Checked = g.AsyncWebSiteGenerationEngine;
            this.syncPreview.Checked = g.SyncPreview;
            this.metaGenerator.Checked = g.MetaGenerator;
            this.showInfoBar.Checked = g.ShowInfoBar;
            this.metaGenerator.Visible = false;
            this.languages = GeneralSettings.GetAvailableLanguages();
            string selectedLanguage = ControlLocalizer.Translate(StringResolver.GetString(1998650132));
            int indexOfSelectedItem = 0;
            int i = 0;
            foreach (string singleLanguage in this.languages)
            {
                if (singleLanguage.Equals(selectedLanguage))
                {
                    indexOfSelectedItem = i;
                }
                this.language.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999433372) + singleLanguage, singleLanguage, false));
                i++;
            }
            this.language.DropDownIndex = indexOfSelectedItem;
        };
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.optionsPanel.ResumeLayout(false);
        this.optionsPanel.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion

    private bool ChangeLanguage(string a)
    {
        // Normalizes before comparing, so " en " becomes "EN"; the method returns true only when
        // the stored language actually changed.
        a = a.Trim().ToUpperInvariant();
        BLManager manager = BLManager.GetInstance();
        if (manager.GlobalSettings.Language.Equals(a))
        {
            return false;
        }
        else
        {
            manager.GlobalSettings.Language = a;
            return true;
        }
    }

    private void EnableAsyncPreview_Click(object a, System.EventArgs e)
    {
        // Unchecking async preview also clears a checked sync option, and sync stays disabled
        // while async is off.
        if (this.syncPreview.Checked)
        {
            this.syncPreview.Checked = this.enableAsyncPreview.Checked;
        }

        this.syncPreview.Enabled = this.enableAsyncPreview.Checked;
    }

    private void GeneralSettingsForm_FormClosing(object a, FormClosingEventArgs e)
    {
        // The OK handler sets Abort when applying the language failed; cancelling the close keeps
        // the dialog open.
        if (this.DialogResult == DialogResult.Abort)
        {
            e.Cancel = true;
        }
    }
}
