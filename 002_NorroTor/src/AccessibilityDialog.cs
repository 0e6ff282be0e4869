/*
 * A modal form that edits an AccessibilityProperties object in place. The Load handler copies its
 * decorative flag, title and alt text into the controls, and the OK click writes them back onto
 * the same object, so Cancel leaves it unchanged. Checking the decorative option disables both
 * text fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NorroTor.BL.Project.Common;

public sealed class AccessibilityDialog : Form
{
  AccessibilityProperties? accessibilityProperties;
  /// <summary>
  /// Bit mask that decides which text fields are shown, loaded and saved; the constructor sets both
  /// bits.
  /// </summary>
  AccessibilityFlags flags;
  IContainer? components;
  Panel? contentPanel;
  DynamicFieldControl? altTextField;
  DynamicFieldControl? titleField;
  RoundedButton? okButton;
  RoundedButton? cancelButton;
  ActionLabel? decorativeCheck;
  UnderlineLabel? decorativeHint;
  TableLayoutPanel? fieldsLayout;
  RoundedPanel? infoPanel;
  TableLayoutPanel? infoLayout;
  UnderlineLabel? infoLinkLabel;
  Label? infoIcon;

  public AccessibilityDialog(AccessibilityProperties properties, string context)
  {
    InitializeComponent();

    ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999194467));

    SetAccessibilityProperties(properties);
    flags = AccessibilityFlags.Title | AccessibilityFlags.Alt;
  }

  public AccessibilityProperties GetAccessibilityProperties()
  {
    return accessibilityProperties!;
  }

  public void SetAccessibilityProperties(AccessibilityProperties properties)
  {
    accessibilityProperties = properties;
  }

  void OnDialogLoad(object sender, EventArgs e)
  {
    ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
    this.StartPosition = FormStartPosition.CenterParent;

    this.titleField.Visible = (flags & AccessibilityFlags.Title) == AccessibilityFlags.Title;
    this.altTextField.Visible = (flags & AccessibilityFlags.Alt) == AccessibilityFlags.Alt;

    // With the title hidden, the alt field takes over its position.
    if (!this.titleField.Visible)
    {
      this.altTextField.Top = this.titleField.Top;
    }

    this.decorativeCheck.Checked = GetAccessibilityProperties().IsDecorative;

    if (this.titleField.Visible)
    {
      this.titleField.RawText = GetAccessibilityProperties().Title;
    }

    if (this.altTextField.Visible)
    {
      // A null alt value shows as an empty field.
      this.altTextField.RawText = GetAccessibilityProperties().Alt ?? String.Empty;
    }
  }

  /// <summary>
  /// Only runs for OK, because Cancel has no click handler here.
  /// </summary>
  void OnOkClick(object sender, EventArgs e)
  {
    GetAccessibilityProperties().IsDecorative = this.decorativeCheck.Checked;

    if (this.titleField.Visible)
    {
      GetAccessibilityProperties().Title = this.titleField.RawText;
    }

    if (this.altTextField.Visible)
    {
      // Blank or whitespace-only text is saved as null, so "  " becomes null.
      GetAccessibilityProperties().Alt = String.IsNullOrWhiteSpace(this.altTextField.RawText) ? null : this.altTextField.RawText;
    }
  }

  void OnInfoClick(object sender, EventArgs e)
  {
    ImageHelpers.OpenUrl(StringResolver.GetString(1999194370));
  }

  /// <summary>
  /// The container owns both UnderlineLabel instances created with it in InitializeComponent.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// fieldsLayout stacks decorativeCheck, decorativeHint, titleField, altTextField and infoPanel in
  /// rows 0 to 4.
  /// </summary>
  void InitializeComponent()
  {
    components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessibilityDialog));
    this.contentPanel = new System.Windows.Forms.Panel();
    this.infoPanel = new RoundedPanel();
    this.infoLayout = new System.Windows.Forms.TableLayoutPanel();
    this.infoLinkLabel = new UnderlineLabel(components);
    this.infoIcon = new System.Windows.Forms.Label();
    this.fieldsLayout = new System.Windows.Forms.TableLayoutPanel();
    this.decorativeCheck = new ActionLabel();
    this.altTextField = new DynamicFieldControl();
    this.decorativeHint = new UnderlineLabel(components);
    this.titleField = new DynamicFieldControl();
    this.okButton = new RoundedButton();
    this.cancelButton = new RoundedButton();
    this.contentPanel.SuspendLayout();
    this.infoPanel.SuspendLayout();
    this.infoLayout.SuspendLayout();
    this.fieldsLayout.SuspendLayout();
    this.SuspendLayout();
    // 
    // contentPanel
    // 
    this.contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
          | System.Windows.Forms.AnchorStyles.Left)
          | System.Windows.Forms.AnchorStyles.Right)));
    this.contentPanel.BackColor = System.Drawing.Color.White;
    this.contentPanel.Controls.Add(this.fieldsLayout);
    this.contentPanel.Location = new System.Drawing.Point(13, 4);
    this.contentPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
    this.contentPanel.Name = StringResolver.GetString(1998638208);
    this.contentPanel.Size = new System.Drawing.Size(438, 462);
    this.contentPanel.TabIndex = 0;
    this.contentPanel.Paint += new System.Windows.Forms.PaintEventHandler((sender, e) => ImageHelpers.DrawBorder(e.Graphics, this.contentPanel));
    // 
    // infoPanel
    // 
    this.infoPanel.Controls.Add(this.infoLayout);
    this.infoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.infoPanel.Location = new System.Drawing.Point(3, 350);
    this.infoPanel.Name = StringResolver.GetString(1999194562);
    this.infoPanel.Padding = new System.Windows.Forms.Padding(4);
    this.infoPanel.Size = new System.Drawing.Size(386, 60);
    this.infoPanel.TabIndex = 27;
    // 
    // infoLayout
    // 
    this.infoLayout.AutoSize = true;
    this.infoLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.infoLayout.BackColor = System.Drawing.Color.Transparent;
    this.infoLayout.ColumnCount = 2;
    this.infoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
    this.infoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.infoLayout.Controls.Add(this.infoLinkLabel, 1, 0);
    this.infoLayout.Controls.Add(this.infoIcon, 0, 0);
    this.infoLayout.Dock = System.Windows.Forms.DockStyle.Top;
    this.infoLayout.Location = new System.Drawing.Point(4, 4);
    this.infoLayout.Name = StringResolver.GetString(1999194572);
    this.infoLayout.RowCount = 1;
    this.infoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.infoLayout.Size = new System.Drawing.Size(378, 52);
    this.infoLayout.TabIndex = 19;
    this.infoLayout.Click += this.OnInfoClick;
    // 
    // infoLinkLabel
    // 
    this.infoLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.infoLinkLabel.AutoSize = true;
    this.infoLinkLabel.BackColor = System.Drawing.Color.Transparent;
    this.infoLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
    this.infoLinkLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
    this.infoLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))
      );
    this.infoLinkLabel.Location = new System.Drawing.Point(62, 17);
    this.infoLinkLabel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
    this.infoLinkLabel.Name = StringResolver.GetString(1999057120);
    this.infoLinkLabel.Size = new System.Drawing.Size(44, 17);
    this.infoLinkLabel.TabIndex = 17;
    this.infoLinkLabel.Text = StringResolver.GetString(1999057120);
    this.infoLinkLabel.Click += this.OnInfoClick;
    this.infoLinkLabel.Resize += new System.EventHandler((sender, e) => this.infoPanel.Height = this.infoLayout.Height + this.infoPanel.Padding.Top + this.infoPanel.Padding.Bottom);
    // 
    // infoIcon
    // 
    this.infoIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
    this.infoIcon.Cursor = System.Windows.Forms.Cursors.Hand;
    this.infoIcon.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999194590))));
    this.infoIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.infoIcon.Location = new System.Drawing.Point(15, 10);
    this.infoIcon.Margin = new System.Windows.Forms.Padding(15, 10, 15, 10);
    this.infoIcon.Name = StringResolver.GetString(1999194610);
    this.infoIcon.Size = new System.Drawing.Size(32, 32);
    this.infoIcon.TabIndex = 13;
    this.infoIcon.Click += this.OnInfoClick;
    // 
    // fieldsLayout
    // 
    this.fieldsLayout.ColumnCount = 1;
    this.fieldsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.fieldsLayout.Controls.Add(this.infoPanel, 0, 4);
    this.fieldsLayout.Controls.Add(this.decorativeCheck, 0, 0);
    this.fieldsLayout.Controls.Add(this.altTextField, 0, 3);
    this.fieldsLayout.Controls.Add(this.decorativeHint, 0, 1);
    this.fieldsLayout.Controls.Add(this.titleField, 0, 2);
    this.fieldsLayout.Location = new System.Drawing.Point(23, 29);
    this.fieldsLayout.Margin = new System.Windows.Forms.Padding(20);
    this.fieldsLayout.Name = StringResolver.GetString(1998642618);
    this.fieldsLayout.RowCount = 5;
    this.fieldsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.fieldsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.fieldsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.fieldsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.fieldsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.fieldsLayout.Size = new System.Drawing.Size(392, 413);
    this.fieldsLayout.TabIndex = 11;
    // 
    // decorativeCheck
    // 
    this.decorativeCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
    this.decorativeCheck.AutoSize = true;
    this.decorativeCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
    this.decorativeCheck.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.decorativeCheck.Location = new System.Drawing.Point(0, 0);
    this.decorativeCheck.OuterMargin = new System.Windows.Forms.Padding(0);
    this.decorativeCheck.Name = StringResolver.GetString(1999194620);
    this.decorativeCheck.ContentPadding = new System.Windows.Forms.Padding(42, 0, 6, 0);
    this.decorativeCheck.Size = new System.Drawing.Size(177, 23);
    this.decorativeCheck.Compact = true;
    this.decorativeCheck.TabIndex = 0;
    this.decorativeCheck.Text = StringResolver.GetString(1999194620);
    this.decorativeCheck.AddClickListener(new System.EventHandler((sender, e) => this.titleField.Enabled = this.altTextField.Enabled = !this.decorativeCheck.Checked));
    // 
    // altTextField
    // 
    this.altTextField.Accessibility = null;
    this.altTextField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
    this.altTextField.IconSide = default(DynamicFieldControl.FieldState);
    this.altTextField.FontLabelText = null;
    this.altTextField.Dock = System.Windows.Forms.DockStyle.Fill;
    this.altTextField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.altTextField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999194518))));
    this.altTextField.Location = new System.Drawing.Point(0, 122);
    this.altTextField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
    this.altTextField.IsEscaped = true;
    this.altTextField.Name = StringResolver.GetString(1999194533);
    this.altTextField.Size = new System.Drawing.Size(392, 105);
    this.altTextField.TabIndex = 3;
    this.altTextField.Text = StringResolver.GetString(1999194550);
    // 
    // decorativeHint
    // 
    this.decorativeHint.AutoSize = true;
    this.decorativeHint.Dock = System.Windows.Forms.DockStyle.Fill;
    this.decorativeHint.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.decorativeHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))
      );
    this.decorativeHint.Location = new System.Drawing.Point(45, 29);
    this.decorativeHint.Margin = new System.Windows.Forms.Padding(45, 6, 0, 8);
    this.decorativeHint.Name = StringResolver.GetString(1999194179);
    this.decorativeHint.Size = new System.Drawing.Size(347, 17);
    this.decorativeHint.TabIndex = 1;
    this.decorativeHint.Text = StringResolver.GetString(1999194179);
    // 
    // titleField
    // 
    this.titleField.Accessibility = null;
    this.titleField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
    this.titleField.IconSide = default(DynamicFieldControl.FieldState);
    this.titleField.FontLabelText = null;
    this.titleField.Dock = System.Windows.Forms.DockStyle.Fill;
    this.titleField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.titleField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998684369))));
    this.titleField.Location = new System.Drawing.Point(0, 60);
    this.titleField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
    this.titleField.Name = StringResolver.GetString(1998684394);
    this.titleField.Size = new System.Drawing.Size(392, 56);
    this.titleField.TabIndex = 2;
    this.titleField.Text = StringResolver.GetString(1998665009);
    // 
    // okButton
    // 
    this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.okButton.BackColor = System.Drawing.Color.White;
    this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
    this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241))))
      );
    this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.okButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.okButton.Location = new System.Drawing.Point(183, 478);
    this.okButton.Margin = new System.Windows.Forms.Padding(4);
    this.okButton.Name = StringResolver.GetString(1998642455);
    this.okButton.Size = new System.Drawing.Size(130, 30);
    this.okButton.TabIndex = 1;
    this.okButton.Text = StringResolver.GetString(1998642455);
    this.okButton.UseVisualStyleBackColor = false;
    this.okButton.Click += this.OnOkClick;
    // 
    // cancelButton
    // 
    this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.cancelButton.BackColor = System.Drawing.Color.White;
    this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
    this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241))))
      );
    this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.cancelButton.Location = new System.Drawing.Point(321, 478);
    this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
    this.cancelButton.Name = StringResolver.GetString(1998642467);
    this.cancelButton.Size = new System.Drawing.Size(130, 30);
    this.cancelButton.TabIndex = 2;
    this.cancelButton.Text = StringResolver.GetString(1998642467);
    this.cancelButton.UseVisualStyleBackColor = false;
    // 
    // AccessibilityDialog
    // 
    this.AcceptButton = this.okButton;
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249))))
      );
    this.CancelButton = this.cancelButton;
    this.ClientSize = new System.Drawing.Size(464, 521);
    this.Controls.Add(this.okButton);
    this.Controls.Add(this.cancelButton);
    this.Controls.Add(this.contentPanel);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringResolver.GetString(1999194197);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = StringResolver.GetString(1998643055);
    this.Load += this.OnDialogLoad;
    this.contentPanel.ResumeLayout(false);
    this.infoPanel.ResumeLayout(false);
    this.infoPanel.PerformLayout();
    this.infoLayout.ResumeLayout(false);
    this.infoLayout.PerformLayout();
    this.fieldsLayout.ResumeLayout(false);
    this.fieldsLayout.PerformLayout();
    this.ResumeLayout(false);

  }

}
