/*
 * Modal dialog that edits a WebsiteLanguage object in place. The caller passes the object to
 * SetLanguage before showing the form, and the Load handler copies its values into the fields. OK
 * validates the input and writes the values back into that same object, which GetLanguage then
 * returns. The mode is fixed at construction. Extended mode shows and requires the language code
 * and link path fields, and hides the flag and link fields. A validation failure sets
 * DialogResult.Abort, which the FormClosing handler turns into a cancelled close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Settings;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core;

public sealed partial class LanguageForm : Form
{
 /// <summary>
 /// The object being edited. It is not copied, so OK changes the caller's instance directly. The
 /// Load handler dereferences it, so it must be set before the form is shown.
 /// </summary>
 private WebsiteLanguage language;
 /// <summary>
 /// Set once in the constructor; decides which fields are visible and which are validated.
 /// </summary>
 private EditMode mode;
 private System.ComponentModel.IContainer components;
 private Panel contentPanel;
 private RoundedButton okButton;
 private RoundedButton cancelButton;
 private ErrorProvider errorProvider;
 private DynamicFieldControl nameField;
 private DynamicFieldControl flagField;
 private DynamicFieldControl linkField;
 private DynamicFieldControl linkPathField;
 private DynamicFieldControl languageCodeField;

 public WebsiteLanguage GetLanguage() => language;

 public void SetLanguage(WebsiteLanguage language) => this.language = language;

 public LanguageForm(EditMode mode = EditMode.Default)
 {
  InitializeComponent();
  ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999412643));
  errorProvider.Icon = ImageResources.GetIcon054();
  this.mode = mode;
  // The name combo box gets the same suggestion list in both modes.
  nameField.DropDownItems.Add(StringResolver.GetString(1999412665));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412310));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412323));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412336));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412348));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412238));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412257));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412275));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412285));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412425));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412440));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412463));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412472));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412363));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412372));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412385));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412406));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412034));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412050));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412073));
  nameField.DropDownItems.Add(StringResolver.GetString(1999411974));
  nameField.DropDownItems.Add(StringResolver.GetString(1999411987));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412006));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412027));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412165));
  nameField.DropDownItems.Add(StringResolver.GetString(1999412182));
  // Default mode stops here, so the language code list is filled only in Extended mode.
  if (this.mode != EditMode.Extended)
   return;
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412205));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412218));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412099));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412104));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412113));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412126));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412135));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412140));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999412149));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411778));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411787));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411792));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411801));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411814));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411823));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411828));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411837));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411722));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1998601223));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411731));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411743));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411755));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411760));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411769));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411910));
  languageCodeField.DropDownItems.Add(StringResolver.GetString(1999411919));
  // The language code field sits at the same location as the flag field (20, 82), and the link
  // path field at the same location as the link field (20, 144). Each visible/hidden pair
  // therefore swaps into one slot.
  languageCodeField.Visible = linkPathField.Visible = true;
  flagField.Visible = linkField.Visible = false;
 }

 /// <summary>
 /// The OK button carries DialogResult.OK, so a click would normally close the form. OkButton_Click
 /// sets Abort when validation fails, and cancelling the close here keeps the dialog open for
 /// correction.
 /// </summary>
 private void LanguageForm_FormClosing(object sender, FormClosingEventArgs e)
 {
  if (DialogResult != DialogResult.Abort)
   return;
  e.Cancel = true;
 }

 private void OkButton_Click(object sender, EventArgs e)
 {
  errorProvider.Clear();
  List<Control> invalidControls = new List<Control>();
  if (string.IsNullOrEmpty(nameField.RawText))
   invalidControls.Add(nameField);
  // The code and path fields are checked only in Extended mode, because they are hidden otherwise.
  if (mode == EditMode.Extended)
  {
   if (string.IsNullOrEmpty(languageCodeField.RawText))
    invalidControls.Add(languageCodeField);
   if (string.IsNullOrEmpty(linkPathField.RawText))
    invalidControls.Add(linkPathField);
  }
  if (invalidControls.Count > 0)
  {
   ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
   // A single error blinks when its message changes; several errors never blink. For example, an
   // empty name and an empty code give a count of 2, so NeverBlink is used.
   errorProvider.BlinkStyle = invalidControls.Count != 1 ? ErrorBlinkStyle.NeverBlink : ErrorBlinkStyle.BlinkIfDifferentError;
   foreach (Control control in invalidControls)
    errorProvider.SetError(control, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
   // Focus goes to the first invalid field in check order: name, then code, then path.
   invalidControls[0].Focus();
   DialogResult = DialogResult.Abort;
  }
  else
  {
   // In Default mode the hidden code and path fields still hold what Load copied in, so those
   // values are written back as loaded.
   language.LanguageName = nameField.RawText;
   // The flag is updated only when GetSourceFlag reports true. The field is then reloaded from the
   // stored SourceId so it shows the saved source.
   if (flagField.GetSourceFlag())
   {
    language.Flag.Update(flagField.SelectedSource);
    flagField.LoadSource(language.Flag.SourceId, false);
   }
   // Load disables this field for the default language and shows a home-page link there. Skipping
   // the write keeps that display link out of the stored Link.
   if (linkField.Enabled)
    language.Link = linkField.LinkTarget;
   language.LanguageCode = languageCodeField.RawText;
   language.LinkPath = linkPathField.RawText;
  }
 }

 protected override void Dispose(bool disposing)
 {
  if (disposing && components != null)
   components.Dispose();
  base.Dispose(disposing);
 }

 /// <summary>
 /// The Load handler set up here reads language without a null check and fills every field from it.
 /// For the default language it also replaces the link display with the home page node.
 /// </summary>
 private void InitializeComponent()
 {
  components = new System.ComponentModel.Container();
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (LanguageForm));
  contentPanel = new Panel();
  nameField = new DynamicFieldControl();
  languageCodeField = new DynamicFieldControl();
  linkPathField = new DynamicFieldControl();
  flagField = new DynamicFieldControl();
  linkField = new DynamicFieldControl();
  okButton = new RoundedButton();
  cancelButton = new RoundedButton();
  errorProvider = new ErrorProvider(components);
  contentPanel.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize) errorProvider).BeginInit();
  SuspendLayout();
  contentPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
  contentPanel.BackColor = System.Drawing.Color.White;
  contentPanel.Controls.Add(nameField);
  contentPanel.Controls.Add(languageCodeField);
  contentPanel.Controls.Add(linkPathField);
  contentPanel.Controls.Add(flagField);
  contentPanel.Controls.Add(linkField);
  contentPanel.Location = new System.Drawing.Point(13, 4);
  contentPanel.Margin = new Padding(4, 4, 4, 8);
  contentPanel.Name = StringResolver.GetString(1998638208);
  contentPanel.Size = new System.Drawing.Size(528, 462);
  contentPanel.TabIndex = 0;
  contentPanel.Paint += (x, d) => ImageHelpers.DrawBorder(d.Graphics, contentPanel);
  nameField.AutoValidate = AutoValidate.Disable;
  nameField.IconSide = DynamicFieldControl.FieldState.None;
  nameField.FontLabelText = null;
  nameField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
  nameField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
  nameField.DropDownItems = (List<string>) resources.GetObject(StringResolver.GetString(1998698331));
  nameField.Location = new System.Drawing.Point(20, 20);
  nameField.Margin = new Padding(20, 20, 20, 0);
  nameField.Name = StringResolver.GetString(1998698351);
  nameField.Size = new System.Drawing.Size(488, 56);
  nameField.TabIndex = 0;
  nameField.Text = StringResolver.GetString(1998715579);
  nameField.BoldButton = null;
  nameField.ItalicButton = null;
  languageCodeField.AutoValidate = AutoValidate.Disable;
  languageCodeField.IconSide = DynamicFieldControl.FieldState.None;
  languageCodeField.FontLabelText = null;
  languageCodeField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
  languageCodeField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
  languageCodeField.DropDownItems = (List<string>) resources.GetObject(StringResolver.GetString(1999411924));
  languageCodeField.Location = new System.Drawing.Point(20, 82);
  languageCodeField.Margin = new Padding(0, 6, 0, 0);
  languageCodeField.Name = StringResolver.GetString(1999411952);
  languageCodeField.Size = new System.Drawing.Size(488, 56);
  languageCodeField.TabIndex = 3;
  languageCodeField.Text = StringResolver.GetString(1999411850);
  languageCodeField.BoldButton = null;
  languageCodeField.ItalicButton = null;
  languageCodeField.Visible = false;
  linkPathField.AutoValidate = AutoValidate.Disable;
  linkPathField.IconSide = DynamicFieldControl.FieldState.None;
  linkPathField.FontLabelText = null;
  linkPathField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
  linkPathField.DropDownItems = (List<string>) resources.GetObject(StringResolver.GetString(1999411868));
  linkPathField.Location = new System.Drawing.Point(20, 144);
  linkPathField.Margin = new Padding(0, 6, 0, 0);
  linkPathField.Name = StringResolver.GetString(1999411899);
  linkPathField.Size = new System.Drawing.Size(488, 56);
  linkPathField.TabIndex = 4;
  linkPathField.Text = StringResolver.GetString(1999411532);
  linkPathField.BoldButton = null;
  linkPathField.ItalicButton = null;
  linkPathField.Visible = false;
  flagField.AutoValidate = AutoValidate.Disable;
  flagField.IconSide = DynamicFieldControl.FieldState.None;
  flagField.FontLabelText = null;
  flagField.FileFilter = StringResolver.GetString(1998692624);
  flagField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
  flagField.InputKind = DynamicFieldControl.EditorKind.Picture;
  flagField.DropDownItems = (List<string>) resources.GetObject(StringResolver.GetString(1999411553));
  flagField.PictureKey = StringResolver.GetString(1999411577);
  flagField.IconSize = new System.Drawing.Size(42, 42);
  flagField.Location = new System.Drawing.Point(20, 82);
  flagField.Margin = new Padding(0, 6, 0, 0);
  flagField.Name = StringResolver.GetString(1999411465);
  flagField.Size = new System.Drawing.Size(488, 56);
  flagField.TabIndex = 1;
  flagField.Text = StringResolver.GetString(1999411487);
  flagField.BoldButton = null;
  flagField.ItalicButton = null;
  linkField.AutoValidate = AutoValidate.Disable;
  linkField.IconSide = DynamicFieldControl.FieldState.None;
  linkField.FontLabelText = null;
  linkField.LinkUnderlined = false;
  linkField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
  linkField.InputKind = DynamicFieldControl.EditorKind.Link;
  linkField.DropDownItems = (List<string>) resources.GetObject(StringResolver.GetString(1998690970));
  linkField.Location = new System.Drawing.Point(20, 144);
  linkField.Margin = new Padding(0, 6, 0, 0);
  linkField.Name = StringResolver.GetString(1998690990);
  linkField.Size = new System.Drawing.Size(488, 56);
  linkField.TabIndex = 2;
  linkField.Text = StringResolver.GetString(1998638800);
  linkField.BoldButton = null;
  linkField.ItalicButton = null;
  okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
  okButton.BackColor = System.Drawing.Color.White;
  okButton.DialogResult = DialogResult.OK;
  okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
  okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
  okButton.FlatStyle = FlatStyle.Flat;
  okButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
  okButton.ButtonImage = null;
  okButton.ImeMode = ImeMode.NoControl;
  okButton.Dimmed = false;
  okButton.Location = new System.Drawing.Point(273, 478);
  okButton.Margin = new Padding(4);
  okButton.Name = StringResolver.GetString(1998642455);
  okButton.Size = new System.Drawing.Size(130, 30);
  okButton.TabIndex = 1;
  okButton.Text = StringResolver.GetString(1998642455);
  okButton.UseVisualStyleBackColor = false;
  okButton.Click += new EventHandler(OkButton_Click);
  cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
  cancelButton.BackColor = System.Drawing.Color.White;
  cancelButton.DialogResult = DialogResult.Cancel;
  cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
  cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
  cancelButton.FlatStyle = FlatStyle.Flat;
  cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
  cancelButton.ButtonImage = null;
  cancelButton.ImeMode = ImeMode.NoControl;
  cancelButton.Dimmed = false;
  cancelButton.Location = new System.Drawing.Point(411, 478);
  cancelButton.Margin = new Padding(4);
  cancelButton.Name = StringResolver.GetString(1998642467);
  cancelButton.Size = new System.Drawing.Size(130, 30);
  cancelButton.TabIndex = 2;
  cancelButton.Text = StringResolver.GetString(1998642467);
  cancelButton.UseVisualStyleBackColor = false;
  errorProvider.ContainerControl = this;
  AcceptButton = okButton;
  AutoScaleMode = AutoScaleMode.None;
  BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
  CancelButton = cancelButton;
  ClientSize = new System.Drawing.Size(554, 521);
  Controls.Add(contentPanel);
  Controls.Add(okButton);
  Controls.Add(cancelButton);
  FormBorderStyle = FormBorderStyle.FixedDialog;
  MaximizeBox = false;
  MinimizeBox = false;
  Name = StringResolver.GetString(1999411501);
  ShowInTaskbar = false;
  StartPosition = FormStartPosition.CenterParent;
  Text = StringResolver.GetString(1998643055);
  FormClosing += new FormClosingEventHandler(LanguageForm_FormClosing);
  Load += (x, d) =>
  {
   ImageHelpers.SetWindowBorderColor(Handle, 16382457);
   nameField.RawText = language.LanguageName;
   flagField.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(language.Flag.SourceId);
   linkField.LinkTarget = language.Link;
   languageCodeField.RawText = language.LanguageCode;
   linkPathField.RawText = language.LinkPath;
   if (!language.IsDefault)
    return;
   linkField.Enabled = false;
   InfoLinkPage infoLinkPage = new InfoLinkPage();
   infoLinkPage.PageID = InfoPage.GetHomeNodeID();
   linkField.LinkTarget = infoLinkPage;
  };
  contentPanel.ResumeLayout(false);
  ((System.ComponentModel.ISupportInitialize) errorProvider).EndInit();
  ResumeLayout(false);
 }
}
