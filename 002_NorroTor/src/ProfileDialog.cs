/*
 * Shows a modal dialog with a message field, an optional email field, and a read-only info tab
 * that is filled from the notes value when the form loads. The Send button returns
 * DialogResult.OK, but its click handler checks both fields first. On a failed check it sets
 * DialogResult.Abort, which the FormClosing handler turns into a cancelled close. Callers set the
 * notes before showing the dialog and read the values after it closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.Core.Helpers;

public sealed class ProfileDialog : Form
{
    string aName;
    string aEmail;
    string aMessage;

    IContainer components;
    UnderlineLabel IblTitle;
    UnderlineLabel IblMessage;
    ErrorProvider errorProvider;
    UnderlineLabel LblCounter;
    DynamicFieldControl txtMessage;
    DynamicFieldControl TxtName;
    TabControl IcontrolTab;
    TabPage Ipage1;
    TabPage IpageInfo;
    TextBox AbotText;
    RoundedButton IbtnSend;
    RoundedButton IboCancelar;
    TableLayoutPanel tableLayoutPanel1;

    public ProfileDialog()
    {
        InitializeComponent();
        // Runs after InitializeComponent so every control exists before it is localized.
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999350119));
        Text = NorroTor.Core.Helpers.Application.ProductName;
        errorProvider.Icon = ImageResources.GetIcon054();
        // The Load handler copies the notes into the info text box, so SetNotes must be called
        // before the form is shown.
        SetNotes(string.Empty);
    }

    public string GetName()
    {
        return aName;
    }
    public void SetName(string a)
    {
        aName = a;
    }

    public string GetEmail()
    {
        return aEmail;
    }
    public void SetEmail(string a)
    {
        aEmail = a;
    }

    public string GetNotes()
    {
        return aMessage;
    }
    public void SetNotes(string a)
    {
        aMessage = a;
    }

    void IboSend_Click(object a, EventArgs e)
    {
        // An empty address passes; only a non-empty one must be a valid email.
        if (!string.IsNullOrEmpty(TxtName.RawText) && !Helper.IsValidEmailAddress(TxtName.RawText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998669427)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errorProvider.SetError(TxtName, ControlLocalizer.Translate(StringResolver.GetString(1998669427)));
            TxtName.Focus();

            // Abort keeps the dialog open, because ProfileDialog_FormClosing cancels the close
            // that the OK button would otherwise cause.
            DialogResult = DialogResult.Abort;
        }
        else if (string.IsNullOrEmpty(txtMessage.RawText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errorProvider.SetError(txtMessage, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            txtMessage.Focus();

            DialogResult = DialogResult.Abort;
        }
        else
        {
            SetName(txtMessage.RawText);
            SetEmail(TxtName.RawText);
        }
    }
    void txtMessage_TextChanged(object a, EventArgs e)
    {
        int length = (txtMessage.RawText ?? string.Empty).Length;
        // With MaxLength 1024, the counter appears only past 500 characters; at 600 characters it
        // shows 424 remaining.
        LblCounter.Visible = length > 500;
        LblCounter.Text = StringResolver.GetString(1998628694) + (txtMessage.MaxLength - length).ToString() + StringResolver.GetString(1998628702);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    void InitializeComponent()
    {
        components = new Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileDialog));
        TxtName = new DynamicFieldControl();
        LblCounter = new UnderlineLabel(components);
        IblTitle = new UnderlineLabel(components);
        IblMessage = new UnderlineLabel(components);
        txtMessage = new DynamicFieldControl();
        errorProvider = new ErrorProvider(components);
        IcontrolTab = new TabControl();
        Ipage1 = new TabPage();
        tableLayoutPanel1 = new TableLayoutPanel();
        IpageInfo = new TabPage();
        AbotText = new TextBox();
        IbtnSend = new RoundedButton();
        IboCancelar = new RoundedButton();
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
        IcontrolTab.SuspendLayout();
        Ipage1.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        IpageInfo.SuspendLayout();
        this.SuspendLayout();
        // 
        // TxtName
        // 
        TxtName.Accessibility = null;
        TxtName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        TxtName.IconSide = default(DynamicFieldControl.FieldState);
        TxtName.FontLabelText = null;
        TxtName.Dock = System.Windows.Forms.DockStyle.Fill;
        TxtName.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        TxtName.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998698679));
        TxtName.Location = new System.Drawing.Point(4, 312);
        TxtName.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
        TxtName.DropDownDefaultIndex = default(int?);
        TxtName.Name = StringResolver.GetString(1998698312);
        TxtName.Size = new System.Drawing.Size(362, 56);
        TxtName.TabIndex = 4;
        TxtName.Text = StringResolver.GetString(1998642671);
        // 
        // LblCounter
        // 
        LblCounter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        LblCounter.AutoSize = true;
        LblCounter.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        LblCounter.ForeColor = System.Drawing.Color.DimGray;
        LblCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        LblCounter.Location = new System.Drawing.Point(369, 32);
        LblCounter.Margin = new System.Windows.Forms.Padding(3, 12, 0, 0);
        LblCounter.Name = StringResolver.GetString(1999350138);
        LblCounter.Size = new System.Drawing.Size(39, 15);
        LblCounter.TabIndex = 3;
        LblCounter.Text = StringResolver.GetString(1998673845);
        LblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        LblCounter.Visible = false;
        // 
        // IblTitle
        // 
        IblTitle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        IblTitle.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1999350021));
        IblTitle.Location = new System.Drawing.Point(12, 25);
        IblTitle.Name = StringResolver.GetString(1998642244);
        IblTitle.Size = new System.Drawing.Size(64, 64);
        IblTitle.TabIndex = 0;
        // 
        // IblMessage
        // 
        IblMessage.AutoEllipsis = true;
        IblMessage.AutoSize = true;
        IblMessage.BackColor = System.Drawing.Color.White;
        IblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
        IblMessage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        IblMessage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        IblMessage.Location = new System.Drawing.Point(0, 0);
        IblMessage.Margin = new System.Windows.Forms.Padding(0);
        IblMessage.Name = StringResolver.GetString(1998710639);
        IblMessage.Size = new System.Drawing.Size(366, 20);
        IblMessage.TabIndex = 1;
        IblMessage.Text = StringResolver.GetString(1998710639);
        // 
        // txtMessage
        // 
        txtMessage.Accessibility = null;
        txtMessage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        txtMessage.IconSide = default(DynamicFieldControl.FieldState);
        txtMessage.FontLabelText = null;
        txtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
        txtMessage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtMessage.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999350041));
        txtMessage.Location = new System.Drawing.Point(4, 28);
        txtMessage.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
        txtMessage.DropDownDefaultIndex = default(int?);
        txtMessage.MaxLength = 1024;
        txtMessage.IsEscaped = true;
        txtMessage.Name = StringResolver.GetString(1999350064);
        txtMessage.Size = new System.Drawing.Size(362, 276);
        txtMessage.TabIndex = 2;
        txtMessage.Text = StringResolver.GetString(1998638726);
        txtMessage.AddClickListener(new EventHandler(txtMessage_TextChanged));
        // 
        // errorProvider
        // 
        errorProvider.ContainerControl = this;
        // 
        // IcontrolTab
        // 
        IcontrolTab.Controls.Add(Ipage1);
        IcontrolTab.Controls.Add(IpageInfo);
        IcontrolTab.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        IcontrolTab.Location = new System.Drawing.Point(13, 4);
        IcontrolTab.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        IcontrolTab.Name = StringResolver.GetString(1999350209);
        IcontrolTab.Padding = new System.Drawing.Point(15, 8);
        IcontrolTab.SelectedIndex = 0;
        IcontrolTab.Size = new System.Drawing.Size(528, 462);
        IcontrolTab.TabIndex = 0;
        // 
        // Ipage1
        // 
        Ipage1.BackColor = System.Drawing.Color.White;
        Ipage1.Controls.Add(IblTitle);
        Ipage1.Controls.Add(tableLayoutPanel1);
        Ipage1.Location = new System.Drawing.Point(4, 39);
        Ipage1.Name = StringResolver.GetString(1999350231);
        Ipage1.Padding = new System.Windows.Forms.Padding(3);
        Ipage1.Size = new System.Drawing.Size(520, 419);
        Ipage1.TabIndex = 0;
        Ipage1.Text = StringResolver.GetString(1999350231);
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 2;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.Controls.Add(IblMessage, 0, 0);
        tableLayoutPanel1.Controls.Add(LblCounter, 1, 1);
        tableLayoutPanel1.Controls.Add(TxtName, 0, 2);
        tableLayoutPanel1.Controls.Add(txtMessage, 0, 1);
        tableLayoutPanel1.Location = new System.Drawing.Point(89, 23);
        tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20);
        tableLayoutPanel1.Name = StringResolver.GetString(1999193045);
        tableLayoutPanel1.RowCount = 3;
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.Size = new System.Drawing.Size(408, 368);
        tableLayoutPanel1.TabIndex = 5;
        // 
        // IpageInfo
        // 
        IpageInfo.BackColor = System.Drawing.Color.White;
        IpageInfo.Controls.Add(AbotText);
        IpageInfo.Location = new System.Drawing.Point(4, 39);
        IpageInfo.Name = StringResolver.GetString(1999350246);
        IpageInfo.Padding = new System.Windows.Forms.Padding(3);
        IpageInfo.Size = new System.Drawing.Size(520, 419);
        IpageInfo.TabIndex = 1;
        IpageInfo.Text = StringResolver.GetString(1999350246);
        // 
        // AbotText
        // 
        AbotText.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(244)))), ((System.Int32)(((System.Byte)(244)))), ((System.Int32)(((System.Byte)(244)))));
        AbotText.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        AbotText.Location = new System.Drawing.Point(23, 23);
        AbotText.Margin = new System.Windows.Forms.Padding(20);
        AbotText.Multiline = true;
        AbotText.Name = StringResolver.GetString(1999350257);
        AbotText.ReadOnly = true;
        AbotText.ScrollBars = ScrollBars.Vertical;
        AbotText.Size = new System.Drawing.Size(474, 368);
        AbotText.TabIndex = 0;
        // 
        // IbtnSend
        // 
        IbtnSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        IbtnSend.BackColor = System.Drawing.Color.White;
        IbtnSend.DialogResult = DialogResult.OK;
        IbtnSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(167)))), ((System.Int32)(((System.Byte)(186)))), ((System.Int32)(((System.Byte)(205)))));
        IbtnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(222)))), ((System.Int32)(((System.Byte)(231)))), ((System.Int32)(((System.Byte)(241)))));
        IbtnSend.FlatStyle = FlatStyle.Flat;
        IbtnSend.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        IbtnSend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        IbtnSend.Location = new System.Drawing.Point(273, 478);
        IbtnSend.Margin = new System.Windows.Forms.Padding(4);
        IbtnSend.Name = StringResolver.GetString(1999350150);
        IbtnSend.Size = new System.Drawing.Size(130, 30);
        IbtnSend.TabIndex = 1;
        IbtnSend.Text = StringResolver.GetString(1999350150);
        IbtnSend.UseVisualStyleBackColor = false;
        IbtnSend.Click += new EventHandler(IboSend_Click);
        // 
        // IboCancelar
        // 
        IboCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        IboCancelar.BackColor = System.Drawing.Color.White;
        IboCancelar.DialogResult = DialogResult.Cancel;
        IboCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(167)))), ((System.Int32)(((System.Byte)(186)))), ((System.Int32)(((System.Byte)(205)))));
        IboCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(222)))), ((System.Int32)(((System.Byte)(231)))), ((System.Int32)(((System.Byte)(241)))));
        IboCancelar.FlatStyle = FlatStyle.Flat;
        IboCancelar.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        IboCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        IboCancelar.Location = new System.Drawing.Point(411, 478);
        IboCancelar.Margin = new System.Windows.Forms.Padding(4);
        IboCancelar.Name = StringResolver.GetString(1999350160);
        IboCancelar.Size = new System.Drawing.Size(130, 30);
        IboCancelar.TabIndex = 2;
        IboCancelar.Text = StringResolver.GetString(1999350160);
        IboCancelar.UseVisualStyleBackColor = false;
        // 
        // ProfileDialog
        // 
        AcceptButton = IbtnSend;
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(249)))), ((System.Int32)(((System.Byte)(249)))), ((System.Int32)(((System.Byte)(249)))));
        CancelButton = IboCancelar;
        ClientSize = new System.Drawing.Size(554, 521);
        Controls.Add(IbtnSend);
        Controls.Add(IboCancelar);
        Controls.Add(IcontrolTab);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.GetString(1999350178);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringResolver.GetString(1998643055);
        FormClosing += new FormClosingEventHandler(ProfileDialog_FormClosing);
        Load += delegate (object s, EventArgs a)
        {
            ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
            AbotText.Text = GetNotes();
        };
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
        IcontrolTab.ResumeLayout(false);
        Ipage1.ResumeLayout(false);
          tableLayoutPanel1.ResumeLayout(false);
          tableLayoutPanel1.PerformLayout();
          IpageInfo.ResumeLayout(false);
          IpageInfo.PerformLayout();
        ResumeLayout(false);

    }
    #endregion
    private void ProfileDialog_FormClosing(object s, FormClosingEventArgs a)
    {
      // Only Abort blocks closing; OK and Cancel close normally.
      if (DialogResult == DialogResult.Abort)
        a.Cancel = true;
    }
}
