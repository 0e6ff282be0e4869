/*
 * Modal dialog that edits an Attachment given through SetAttachment. On Load it fills the source,
 * destination and link-file controls from that attachment, and OK writes them back. SetAttachment
 * must be called before the form loads, since Load reads the attachment's fields directly. Cancel
 * leaves the attachment untouched.
 */
using System;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;

public sealed class AttachmentDialog : Form
{
    Attachment attachment;
    System.ComponentModel.IContainer components;
    Panel contentPanel;
    ActionLabel linkFileCheck;
    UnderlineLabel infoLabel;
    DynamicFieldControl sourceField;
    DynamicFieldControl destinationField;
    RoundedButton okButton;
    RoundedButton cancelButton;

    public AttachmentDialog()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999330656));
    }

    public Attachment GetAttachment() => attachment;
    public void SetAttachment(Attachment value) => attachment = value;

    void OnOkClick(object sender, EventArgs e)
    {
        // The file path is updated only when the source field reports its flag; otherwise the
        // attachment keeps its earlier path.
        if (sourceField.GetSourceFlag())
        {
            attachment.FilePath.Update(sourceField.SelectedSource);
        }

        attachment.Destination = destinationField.RawText;
        attachment.LinkFile = linkFileCheck.Checked;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(AttachmentDialog));

        contentPanel = new Panel();
        destinationField = new DynamicFieldControl();
        infoLabel = new UnderlineLabel(components);
        linkFileCheck = new ActionLabel();
        sourceField = new DynamicFieldControl();
        okButton = new RoundedButton();
        cancelButton = new RoundedButton();

        contentPanel.SuspendLayout();
        SuspendLayout();

        contentPanel.BackColor = System.Drawing.Color.White;
        contentPanel.Controls.Add(destinationField);
        contentPanel.Controls.Add(infoLabel);
        contentPanel.Controls.Add(linkFileCheck);
        contentPanel.Controls.Add(sourceField);
        contentPanel.Location = new System.Drawing.Point(13, 4);
        contentPanel.Margin = new Padding(4, 4, 4, 8);
        contentPanel.Name = StringResolver.GetString(1998638208);
        contentPanel.Size = new System.Drawing.Size(438, 462);
        contentPanel.TabIndex = 0;
        contentPanel.Paint += (sender, e) => ImageHelpers.DrawBorder(e.Graphics, contentPanel);

        // destinationField
        destinationField.AutoValidate = AutoValidate.Disable;
        destinationField.IconSide = DynamicFieldControl.FieldState.None;
        destinationField.FontLabelText = null;
        destinationField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, 0);
        destinationField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999330673));
        destinationField.Location = new System.Drawing.Point(20, 82);
        destinationField.Margin = new Padding(0, 6, 0, 0);
        destinationField.Name = StringResolver.GetString(1999330575);
        destinationField.Size = new System.Drawing.Size(398, 56);
        destinationField.TabIndex = 8;
        destinationField.Text = StringResolver.GetString(1999330595);
        destinationField.BoldButton = null;
        destinationField.ItalicButton = null;

        // infoLabel
        infoLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, 0);
        infoLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        infoLabel.ImeMode = ImeMode.NoControl;
        infoLabel.Location = new System.Drawing.Point(44, 179);
        infoLabel.Margin = new Padding(3, 7, 3, 0);
        infoLabel.Name = StringResolver.GetString(1999330615);
        infoLabel.Size = new System.Drawing.Size(374, 50);
        infoLabel.TabIndex = 6;
        infoLabel.Text = StringResolver.GetString(1999330615);

        // linkFileCheck
        linkFileCheck.SetScaleMode(AutoScaleMode.Inherit);
        linkFileCheck.AutoSize = true;
        linkFileCheck.BackColor = System.Drawing.Color.White;
        linkFileCheck.BackgroundImageLayout = ImageLayout.None;
        linkFileCheck.ImeMode = ImeMode.NoControl;
        linkFileCheck.Location = new System.Drawing.Point(20, 152);
        linkFileCheck.OuterMargin = new Padding(3, 0, 3, 0);
        linkFileCheck.Name = StringResolver.GetString(1999330761);
        linkFileCheck.ContentPadding = new Padding(22, 1, 6, 0);
        linkFileCheck.Size = new System.Drawing.Size(108, 21);
        linkFileCheck.TabIndex = 5;
        linkFileCheck.Text = StringResolver.GetString(1999330761);

        // sourceField
        sourceField.AutoValidate = AutoValidate.Disable;
        sourceField.IconSide = DynamicFieldControl.FieldState.None;
        sourceField.FontLabelText = null;
        sourceField.AutoDetectType = false;
        sourceField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, 0);
        sourceField.InputKind = DynamicFieldControl.EditorKind.Source;
        sourceField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998768685));
        sourceField.Location = new System.Drawing.Point(20, 20);
        sourceField.Margin = new Padding(20, 20, 20, 0);
        sourceField.Name = StringResolver.GetString(1998768837);
        sourceField.Size = new System.Drawing.Size(398, 56);
        sourceField.TabIndex = 7;
        sourceField.Text = StringResolver.GetString(1999233767);
        sourceField.BoldButton = null;
        sourceField.ItalicButton = null;

        // okButton
        okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        okButton.BackColor = System.Drawing.Color.White;
        okButton.DialogResult = DialogResult.OK;
        okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, 0);
        okButton.ButtonImage = null;
        okButton.ImeMode = ImeMode.NoControl;
        okButton.Dimmed = false;
        okButton.Location = new System.Drawing.Point(183, 478);
        okButton.Margin = new Padding(4);
        okButton.Name = StringResolver.GetString(1998642455);
        okButton.Size = new System.Drawing.Size(130, 30);
        okButton.TabIndex = 7;
        okButton.Text = StringResolver.GetString(1998642455);
        okButton.UseVisualStyleBackColor = false;
        okButton.Click += OnOkClick;

        // cancelButton
        cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        cancelButton.BackColor = System.Drawing.Color.White;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, 0);
        cancelButton.ButtonImage = null;
        cancelButton.ImeMode = ImeMode.NoControl;
        cancelButton.Dimmed = false;
        cancelButton.Location = new System.Drawing.Point(321, 478);
        cancelButton.Margin = new Padding(4);
        cancelButton.Name = StringResolver.GetString(1998642467);
        cancelButton.Size = new System.Drawing.Size(130, 30);
        cancelButton.TabIndex = 8;
        cancelButton.Text = StringResolver.GetString(1998642467);
        cancelButton.UseVisualStyleBackColor = false;

        // Form
        AcceptButton = okButton;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(464, 521);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(contentPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.GetString(1999330783);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringResolver.GetString(1998643055);

        Load += (sender, e) =>
        {
            ImageHelpers.SetWindowBorderColor(Handle, 16382457);

            sourceField.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(attachment.FilePath.SourceId);
            destinationField.RawText = attachment.Destination;
            linkFileCheck.Checked = attachment.LinkFile;
        };

        contentPanel.ResumeLayout(false);
        contentPanel.PerformLayout();
        ResumeLayout(false);
    }
}
