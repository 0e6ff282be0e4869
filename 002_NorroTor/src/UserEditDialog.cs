/*
 * Edits a user account from the access-management settings in a modal WinForms dialog. The
 * constructor stores a clone of the given user together with the access-management object. The
 * Load handler, which InitializeComponent wires up, fills the fields from that clone. Save checks
 * the input in stages: required fields, password policy, e-mail format, then e-mail uniqueness.
 * Any failure sets DialogResult to Abort, which FormClosing turns into a cancelled close so the
 * dialog stays open. GetUser exposes the edited clone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.AccessManagement;
public sealed class UserEditDialog : Form
{
    /// <summary>
    /// The cloned user the dialog edits. It stays null if the constructor received a null argument,
    /// and the Load handler checks for that.
    /// </summary>
    private AccessManagementUser user;
    private InfoAdvAccessManagement accessManagement;
    public UserEditDialog(NorroTor.BL.Project.Settings.AccessManagement.AccessManagementUser user,
        NorroTor.BL.Project.Settings.AccessManagement.InfoAdvAccessManagement accessManagement)
    {
        InitializeComponent();
        // If either argument is null, localization and both setters are skipped. The Load handler
        // then shows a message and closes the dialog with Cancel.
        if (user != null && accessManagement != null)
        {
            ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999195197));
            // Puts ockHome's right edge against otbHome's left edge. This runs after localization
            // because ockHome is AutoSize and its width follows its text. For example, with Left
            // 197 and width 119 it lands at 78.
            this.ockHome.Left = this.otbHome.Left - this.ockHome.Width;
            this.errorProvider.Icon = ImageResources.GetIcon054();
            // All edits go to the object returned by Clone, not to the passed instance.
            SetUser(((NorroTor.BL.Project.Settings.AccessManagement.AccessManagementUser)(user.Clone())));
            SetAccessManagement(accessManagement);
		}
    }

    internal NorroTor.BL.Project.Settings.AccessManagement.AccessManagementUser GetUser()
    {
        return this.user;
    }
    private void SetUser(NorroTor.BL.Project.Settings.AccessManagement.AccessManagementUser value)
    {
        this.user = value;
    }
    private NorroTor.BL.Project.Settings.AccessManagement.InfoAdvAccessManagement GetAccessManagement()
    {
        return this.accessManagement;
    }
    private void SetAccessManagement(NorroTor.BL.Project.Settings.AccessManagement.InfoAdvAccessManagement value)
    {
        this.accessManagement = value;
    }
    /// <summary>
    /// obtnSave carries DialogResult.OK, so a click would normally close the dialog. The Save
    /// handler sets Abort instead when validation fails, and this cancels that close.
    /// </summary>
    private void UserEditDialog_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (this.DialogResult == System.Windows.Forms.DialogResult.Abort)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Mode 0 hides the info label and its button and shortens the form. Modes 1 and 2 set the
    /// label text, and mode 2 also shows it as a warning. Any other value changes nothing.
    /// </summary>
    private void ShowInfo(System.Int32 mode)
    {
        switch (mode)
        {
            case 0:
                {
                    this.olbInfo.Visible = this.obtnCreateCombinate.Visible = false;
                    // With the designer values the form shrinks by the label height plus its
                    // bottom margin, 64 + 15 = 79 pixels.
                    this.Height = this.Height - (this.olbInfo.Height + this.olbInfo.Margin.Bottom);
                    break;
                }
            case 1:
                {
                    this.olbInfo.Text = ControlLocalizer.Translate(StringResolver.GetString(1999195363));
                    this.obtnCreateCombinate.Visible = true;
                    break;
                }
            case 2:
                {
                    this.olbInfo.Text = ControlLocalizer.Translate(StringResolver.GetString(1999195287));
                    this.obtnCreateCombinate.Visible = false;
                    this.olbInfo.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                    this.olbInfo.ForeColor = System.Drawing.Color.White;
                    break;
                }
        }
    }
    /// <summary>
    /// Each validation stage returns early with Abort, so later stages run only when every earlier
    /// stage passed.
    /// </summary>
    private void obtnSave_Click(System.Object sender, System.EventArgs e)
    {
        // Removes the error icons left over from a previous failed attempt.
        this.errorProvider.Clear();
        List<Control> errorControls = new System.Collections.Generic.List<System.Windows.Forms.Control>();
        if (System.String.IsNullOrEmpty(otbUserName.RawText))
        {
            errorControls.Add(otbUserName);
        }
        if (System.String.IsNullOrEmpty(otbPassword.RawText))
        {
            errorControls.Add(otbPassword);
        }
        if (errorControls.Count > 0)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            // A single failing field blinks on a new error; two failing fields never blink.
            this.errorProvider.BlinkStyle = (errorControls.Count == 1 ? System.Windows.Forms.ErrorBlinkStyle.BlinkIfDifferentError : System.Windows.Forms.ErrorBlinkStyle.NeverBlink);
            foreach (System.Windows.Forms.Control control in errorControls)
            {
                this.errorProvider.SetError(control, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            }
            // When both fields are empty, the user name field gets the focus because it was added
            // to the list first.
            errorControls[0].Focus();
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;

        }
        // The list is empty here, because the previous stage returned otherwise. The password
        // reaching the policy check is therefore never empty.
        if (!ProjectProvider.Project.AdvPrivacySecurity.PasswordPolicy.ValidatePasswordPolicy(this.otbPassword.RawText))
        {
            errorControls.Add(this.otbPassword);
        }
        if (errorControls.Count > 0)
        {
            string message = ControlLocalizer.Translate(StringResolver.GetString(1999194948));
            // Every "0" character in the translated line is replaced by the minimum length, so a
            // minimum of 8 puts 8 in each such place.
            message += System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1999194977)).Replace("0", ProjectProvider.Project.AdvPrivacySecurity.PasswordPolicy.MinimumCharacters.ToString());
            if (ProjectProvider.Project.AdvPrivacySecurity.PasswordPolicy.IncludeUppercase)
            {
                message += System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1999194899));
            }
            if (ProjectProvider.Project.AdvPrivacySecurity.PasswordPolicy.IncludeNumeric)
            {
                message += System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1999194934));
            }
            if (ProjectProvider.Project.AdvPrivacySecurity.PasswordPolicy.IncludeSpecial)
            {
                message += System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1999195099));
            }
            ImageHelpers.ShowMessage(message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.errorProvider.BlinkStyle = (errorControls.Count == 1 ? System.Windows.Forms.ErrorBlinkStyle.BlinkIfDifferentError : System.Windows.Forms.ErrorBlinkStyle.NeverBlink);
            foreach (System.Windows.Forms.Control control in errorControls)
            {
                // Each failing control gets the whole composed policy message as its error text.
                this.errorProvider.SetError(control, message);
            }
            errorControls[0].Focus();
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }
        if (!System.String.IsNullOrEmpty(otbUserName.RawText) && !NorroTor.Core.Helpers.Helper.IsValidEmailAddress(otbUserName.RawText))
        {
            errorControls.Add(this.otbUserName);
        }
        if (errorControls.Count > 0)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998669427)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.errorProvider.BlinkStyle = (errorControls.Count == 1 ? System.Windows.Forms.ErrorBlinkStyle.BlinkIfDifferentError : System.Windows.Forms.ErrorBlinkStyle.NeverBlink);
            foreach (System.Windows.Forms.Control control in errorControls)
            {
                this.errorProvider.SetError(control, ControlLocalizer.Translate(StringResolver.GetString(1998669427)));
            }
            errorControls[0].Focus();
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }
        // The old address is kept so the duplicate lookup runs only when the e-mail actually
        // changed.
        string previousEmail = GetUser().Email;
        // These values are written to the clone before the uniqueness check. If the address turns
        // out to be a duplicate, the clone already holds the new values while the dialog stays
        // open.
        GetUser().Email = this.otbUserName.RawText;
        GetUser().FirstName = this.otbFirstName.RawText;
        GetUser().LastName = this.otbLastName.RawText;
        GetUser().SetPassword(this.otbPassword.RawText);
        GetUser().Created = this.otbCreated.DateTime;
        GetUser().Notes = this.otbNotes.RawText;
        GetUser().EntrancePage = this.otbHome.PageId;
        GetUser().UseCustomEntrancePage = this.ockHome.Checked;
        // A non-null result from GetUserByEmail means some account already uses the new address.
        if (!System.Object.Equals(previousEmail, GetUser().Email) && null != GetAccessManagement().GetUserByEmail(GetUser().Email, null))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999195132)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.errorProvider.SetError(this.otbUserName, ControlLocalizer.Translate(StringResolver.GetString(1999195132)));
            this.otbUserName.Focus();
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            return;
        }
    }
    private void obtnCreateCombinate_Click(System.Object sender, System.EventArgs e)
    {

    }
    /// <summary>
    /// This handler is registered through ockHome's click listener. It keeps the home page field
    /// enabled exactly when ockHome is checked, and makes that change through InvokeSafely.
    /// </summary>
    private void ockHome_CheckedChanged(System.Object sender, System.EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, () => { this.otbHome.Enabled = this.ockHome.Checked; });
    }
    protected override void Dispose(System.Boolean disposing)
    {
        if (disposing &&
			components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Besides building the layout, this wires the Load handler. That handler enables the creation
    /// date only for a user with no e-mail yet. It also stretches the notes field down to the date
    /// field: 385 − 6 − 227 = 152 pixels high.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEditDialog));
        this.pnlContent = new System.Windows.Forms.Panel();
        this.otbCreated = new DynamicFieldControl();
        this.ockHome = new ActionLabel();
        this.otbLastName = new DynamicFieldControl();
        this.otxPasswordEvaluator = new System.Windows.Forms.TextBox();
        this.olbPasswordEvaluator = new UnderlineLabel(this.components);
        this.obtnCreateCombinate = new RoundedButton();
        this.olbInfo = new UnderlineLabel(this.components);
        this.otbUserName = new DynamicFieldControl();
        this.otbNotes = new DynamicFieldControl();
        this.otbHome = new DynamicFieldControl();
        this.otbPassword = new DynamicFieldControl();
        this.otbFirstName = new DynamicFieldControl();
        this.olbSection = new SeparatorLabel();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.obtnSave = new RoundedButton();
        this.obtnCancel = new RoundedButton();
        this.pnlContent.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                  | System.Windows.Forms.AnchorStyles.Left)
                                                                 | System.Windows.Forms.AnchorStyles.Right))));
        this.pnlContent.BackColor = System.Drawing.Color.White;
        this.pnlContent.Controls.Add(this.otbCreated);
        this.pnlContent.Controls.Add(this.ockHome);
        this.pnlContent.Controls.Add(this.otbLastName);
        this.pnlContent.Controls.Add(this.otxPasswordEvaluator);
        this.pnlContent.Controls.Add(this.olbPasswordEvaluator);
        this.pnlContent.Controls.Add(this.obtnCreateCombinate);
        this.pnlContent.Controls.Add(this.olbInfo);
        this.pnlContent.Controls.Add(this.otbUserName);
        this.pnlContent.Controls.Add(this.otbNotes);
        this.pnlContent.Controls.Add(this.otbHome);
        this.pnlContent.Controls.Add(this.otbPassword);
        this.pnlContent.Controls.Add(this.otbFirstName);
        this.pnlContent.Controls.Add(this.olbSection);
        this.pnlContent.Location = new System.Drawing.Point(12, 4);
        this.pnlContent.Name = "pnlContent";
        this.pnlContent.Padding = new System.Windows.Forms.Padding(4, 4, 4, 8);
        this.pnlContent.Size = new System.Drawing.Size(438, 528);
        this.pnlContent.TabIndex = 0;
        this.pnlContent.Paint += (sender, e) =>
        {
            ImageHelpers.DrawBorder(e.Graphics, this.pnlContent);
        };
        this.otbCreated.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.otbCreated.DefaultWidth = 170;
        this.otbCreated.InputKind = DynamicFieldControl.EditorKind.Date;
        this.otbCreated.FontLabelText = null;
        this.otbCreated.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.otbCreated.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("otbCreated.TBErrorMessage")));
        this.otbCreated.Location = new System.Drawing.Point(27, 385);
        this.otbCreated.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.otbCreated.Name = "otbCreated";
        this.otbCreated.Size = new System.Drawing.Size(387, 30);
        this.otbCreated.TabIndex = 7;
        this.otbCreated.Text = "22/03/2023 15:31";
        this.ockHome.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.ockHome.AutoSize = true;
        this.ockHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.ockHome.Location = new System.Drawing.Point(31, 193);
        this.ockHome.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.ockHome.Name = "ockHome";
        this.ockHome.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.ockHome.Size = new System.Drawing.Size(119, 21);
        this.ockHome.TabIndex = 14;
        this.ockHome.Text = "Home page:";
        this.ockHome.AddClickListener(this.ockHome_CheckedChanged);
        this.otbLastName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.otbLastName.DefaultWidth = 170;
        this.otbLastName.FontLabelText = null;
        this.otbLastName.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.otbLastName.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("otbLastName.TBErrorMessage")));
        this.otbLastName.Location = new System.Drawing.Point(27, 80);
        this.otbLastName.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.otbLastName.Name = "otbLastName";
        this.otbLastName.Size = new System.Drawing.Size(387, 30);
        this.otbLastName.TabIndex = 2;
        this.otbLastName.Text = "Last name:";
        this.otxPasswordEvaluator.BackColor = System.Drawing.SystemColors.Control;
        this.otxPasswordEvaluator.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.otxPasswordEvaluator.Location = new System.Drawing.Point(197, 349);
        this.otxPasswordEvaluator.Name = "otxPasswordEvaluator";
        this.otxPasswordEvaluator.ReadOnly = true;
        this.otxPasswordEvaluator.Size = new System.Drawing.Size(217, 27);
        this.otxPasswordEvaluator.TabIndex = 6;
        this.olbPasswordEvaluator.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.olbPasswordEvaluator.Location = new System.Drawing.Point(29, 350);
        this.olbPasswordEvaluator.Name = "olbPasswordEvaluator";
        this.olbPasswordEvaluator.Size = new System.Drawing.Size(162, 24);
        this.olbPasswordEvaluator.TabIndex = 13;
        this.olbPasswordEvaluator.Text = "olbPasswordEvaluator";
        this.olbPasswordEvaluator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.obtnCreateCombinate.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
        this.obtnCreateCombinate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.obtnCreateCombinate.Font = new System.Drawing.Font("Lucida Sans", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.obtnCreateCombinate.Location = new System.Drawing.Point(275, 442);
        this.obtnCreateCombinate.Margin = new System.Windows.Forms.Padding(5);
        this.obtnCreateCombinate.Name = "obtnCreateCombinate";
        this.obtnCreateCombinate.Size = new System.Drawing.Size(120, 30);
        this.obtnCreateCombinate.TabIndex = 8;
        this.obtnCreateCombinate.Text = "obtnCreateCombinate";
        this.obtnCreateCombinate.UseVisualStyleBackColor = true;
        this.obtnCreateCombinate.Click += this.obtnCreateCombinate_Click;
        this.olbInfo.BackColor = System.Drawing.Color.PapayaWhip;
        this.olbInfo.Font = new System.Drawing.Font("Lucida Sans", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.olbInfo.ForeColor = System.Drawing.Color.Black;
        this.olbInfo.Location = new System.Drawing.Point(24, 425);
        this.olbInfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
        this.olbInfo.Name = "olbInfo";
        this.olbInfo.Padding = new System.Windows.Forms.Padding(15);
        this.olbInfo.Size = new System.Drawing.Size(390, 64);
        this.olbInfo.TabIndex = 11;
        this.olbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.otbUserName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.otbUserName.DefaultWidth = 170;
        this.otbUserName.FontLabelText = null;
        this.otbUserName.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.otbUserName.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("otbUserName.TBErrorMessage")));
        this.otbUserName.Location = new System.Drawing.Point(27, 116);
        this.otbUserName.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.otbUserName.Name = "otbUserName";
        this.otbUserName.Size = new System.Drawing.Size(387, 30);
        this.otbUserName.TabIndex = 3;
        this.otbUserName.Text = "E-mail:";
        this.otbNotes.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.otbNotes.IconSide = DynamicFieldControl.FieldState.None;
        this.otbNotes.FontLabelText = null;
        this.otbNotes.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.otbNotes.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("otbNotes.TBErrorMessage")));
        this.otbNotes.Location = new System.Drawing.Point(27, 227);
        this.otbNotes.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.otbNotes.IsEscaped = true;
        this.otbNotes.Name = "otbNotes";
        this.otbNotes.Size = new System.Drawing.Size(387, 104);
        this.otbNotes.TabIndex = 5;
        this.otbNotes.Text = "Notes:";
        this.otbHome.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.otbHome.IconSide = DynamicFieldControl.FieldState.Browse;
        this.otbHome.DefaultWidth = 170;
        this.otbHome.FontLabelText = null;
        this.otbHome.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.otbHome.InputKind = DynamicFieldControl.EditorKind.Page;
        this.otbHome.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("otbHome.TBErrorMessage")));
        this.otbHome.Location = new System.Drawing.Point(197, 188);
        this.otbHome.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.otbHome.Name = "otbHome";
        this.otbHome.IsReadOnly = true;
        this.otbHome.Size = new System.Drawing.Size(217, 30);
        this.otbHome.TabIndex = 5;
        this.otbPassword.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.otbPassword.DefaultWidth = 170;
        this.otbPassword.FontLabelText = null;
        this.otbPassword.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.otbPassword.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("otbPassword.TBErrorMessage")));
        this.otbPassword.Location = new System.Drawing.Point(27, 152);
        this.otbPassword.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.otbPassword.Name = "otbPassword";
        this.otbPassword.ValueFormat = DynamicFieldControl.IconKind.Password;
        this.otbPassword.Size = new System.Drawing.Size(387, 30);
        this.otbPassword.TabIndex = 4;
        this.otbPassword.Text = "Password:";
        this.otbFirstName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.otbFirstName.DefaultWidth = 170;
        this.otbFirstName.FontLabelText = null;
        this.otbFirstName.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.otbFirstName.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("otbFirstName.TBErrorMessage")));
        this.otbFirstName.Location = new System.Drawing.Point(27, 44);
        this.otbFirstName.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.otbFirstName.Name = "otbFirstName";
        this.otbFirstName.Size = new System.Drawing.Size(387, 30);
        this.otbFirstName.TabIndex = 1;
        this.otbFirstName.Text = "First name:";
        this.olbSection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
        this.olbSection.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68))))
            );
        this.olbSection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.olbSection.Location = new System.Drawing.Point(24, 15);
        this.olbSection.LineMargin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this.olbSection.Name = "olbSection";
        this.olbSection.Size = new System.Drawing.Size(390, 20);
        this.olbSection.TabIndex = 0;
        this.olbSection.Text = "olbSection";
        this.olbSection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.errorProvider.ContainerControl = this;
        this.obtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
        this.obtnSave.BackColor = System.Drawing.Color.White;
        this.obtnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.obtnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))))
            ;
        this.obtnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241))))
            );
        this.obtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.obtnSave.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.obtnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.obtnSave.Location = new System.Drawing.Point(183, 545);
        this.obtnSave.Margin = new System.Windows.Forms.Padding(4);
        this.obtnSave.Name = "obtnSave";
        this.obtnSave.Size = new System.Drawing.Size(130, 30);
        this.obtnSave.TabIndex = 9;
        this.obtnSave.Text = "obtnSave";
        this.obtnSave.UseVisualStyleBackColor = false;
        this.obtnSave.Click += this.obtnSave_Click;
        this.obtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
        this.obtnCancel.BackColor = System.Drawing.Color.White;
        this.obtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.obtnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))))
            ;
        this.obtnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241))))
            );
        this.obtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.obtnCancel.Font = new System.Drawing.Font("Lucida Sans", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.obtnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.obtnCancel.Location = new System.Drawing.Point(321, 545);
        this.obtnCancel.Margin = new System.Windows.Forms.Padding(4);
        this.obtnCancel.Name = "obtnCancel";
        this.obtnCancel.Size = new System.Drawing.Size(130, 30);
        this.obtnCancel.TabIndex = 10;
        this.obtnCancel.Text = "obtnCancel";
        this.obtnCancel.UseVisualStyleBackColor = false;
        this.AcceptButton = this.obtnSave;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.CancelButton = this.obtnCancel;
        this.ClientSize = new System.Drawing.Size(464, 588);
        this.Controls.Add(this.obtnSave);
        this.Controls.Add(this.obtnCancel);
        this.Controls.Add(this.pnlContent);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "dlgProperties";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Account settings";
        this.FormClosing += this.UserEditDialog_FormClosing;
        this.Load += (sender, e) =>
        {
            ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
            if (null == GetUser() || null == this.GetAccessManagement())
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998636073)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
            this.otbCreated.Enabled = System.String.IsNullOrEmpty(this.GetUser().Email);
            this.otbFirstName.RawText = this.GetUser().FirstName;
            this.otbLastName.RawText = this.GetUser().LastName;
            this.otbPassword.RawText = this.GetUser().Password;
            this.otbHome.Enabled = this.ockHome.Checked = this.GetUser().UseCustomEntrancePage;
            this.otbHome.PageId = this.GetUser().EntrancePage;
            this.otbNotes.RawText = this.GetUser().Notes;
            this.otbUserName.RawText = this.GetUser().Email;
            this.otbCreated.DateTime = this.GetUser().Created;
            this.olbPasswordEvaluator.Visible = this.otxPasswordEvaluator.Visible = false;
            this.otbNotes.Height = this.otbCreated.Top - this.otbNotes.Margin.Top - this.otbNotes.Top;

            ShowInfo(0);
        };
        this.pnlContent.ResumeLayout(false);
        this.pnlContent.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
    }
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnlContent;
    private SeparatorLabel olbSection;
    /// <summary>
    /// Shows the per-field validation icons during Save. Its icon is replaced in the constructor.
    /// </summary>
    private System.Windows.Forms.ErrorProvider errorProvider;
    private DynamicFieldControl otbFirstName;
    private DynamicFieldControl otbPassword;
    private DynamicFieldControl otbHome;
    private DynamicFieldControl otbNotes;
    private DynamicFieldControl otbUserName;
    private RoundedButton obtnCreateCombinate;
    /// <summary>
    /// Its visibility and height feed the form resizing in ShowInfo mode 0.
    /// </summary>
    private UnderlineLabel olbInfo;
    private System.Windows.Forms.TextBox otxPasswordEvaluator;
    private UnderlineLabel olbPasswordEvaluator;
    private DynamicFieldControl otbLastName;
    private ActionLabel ockHome;
    private RoundedButton obtnSave;
    private RoundedButton obtnCancel;
    private DynamicFieldControl otbCreated;
}
