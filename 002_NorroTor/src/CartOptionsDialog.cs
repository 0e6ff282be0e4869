/*
 * Edits six shopping-cart flags in a modal dialog. The caller constructs it with which options are
 * enabled and the cart's data send mode, then calls the setters before showing it. The Load
 * handler copies the stored values into the check states, and OK copies the check states back, so
 * after Cancel the getters still return the values that were set. Two click handlers keep the
 * choices consistent.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.AccessManagement;
using NorroTor.BL.Project.Settings.ShoppingCart;

public sealed class CartOptionsDialog : Form
{
  /// <summary>
  /// Backing values for the getter/setter pairs: they are the dialog's input before it is shown and
  /// its output after OK.
  /// </summary>
  private bool charsetInHtml;

  private bool seoFriendly;

  private bool help;

  private bool bookmark;

  private bool useVatTax;

  private bool useOrdersQueue;

  /// <summary>
  /// Read only by OnUseVatTaxClick, which refuses VAT tax unless this is Email.
  /// </summary>
  private InfoAdvShoppingCart.CartDataSendMode cartDataSendMode;

  private IContainer components;

  private ErrorProvider errorProvider1;

  private Panel panel1;

  private RoundedButton BtnOk;

  private RoundedButton BtnCancel;

  private ActionLabel charsetInHtmlOption;

  private ActionLabel useVatTaxOption;

  private ActionLabel useOrdersQueueOption;

  private ActionLabel bookmarkOption;

  private ActionLabel helpOption;

  private ActionLabel seoFriendlyOption;

  private TableLayoutPanel tableLayoutPanel1;

  private LabelX labelX15;

  private LabelX labelX40;

  private LabelX labelX11;

  private LabelX labelX12;

  private LabelX ordersLabelX;

  private LabelX labelX9;

  private FlowLayoutPanel buttonsFlowLayoutPanel;

  private PictureBox useOrdersQueuePictureBox;

  public CartOptionsDialog(bool charsetInHtmlEnabled, bool helpEnabled, bool bookmarkEnabled, bool useVatTaxEnabled, bool useOrdersQueueEnabled, InfoAdvShoppingCart.CartDataSendMode sendMode)
  {
    InitializeComponent();
    ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999322073));
    this.errorProvider1.Icon = ImageResources.GetIcon054();
    ImageHelpers.SetLabelLinks(this.labelX40, new string[] { StringResolver.GetString(1999313084) });
    ImageHelpers.SetLabelLinks(this.labelX9, new string[] { StringResolver.GetString(1999322105) });
    ImageHelpers.SetLabelLinks(this.ordersLabelX, new string[] { StringResolver.GetString(1999322023) });
    this.charsetInHtmlOption.Enabled = charsetInHtmlEnabled;
    this.helpOption.Enabled = helpEnabled;
    this.bookmarkOption.Enabled = bookmarkEnabled;
    this.useVatTaxOption.Enabled = useVatTaxEnabled;
    // Uses non-short-circuit &, so both operands are evaluated. The option is enabled only when
    // the stored charset flag and the caller's flag are both true.
    this.useOrdersQueueOption.Enabled = GetCharsetInHtml() & useOrdersQueueEnabled;
    ActionLabel ordersQueueOption = this.useOrdersQueueOption;
    bool ordersQueueVisible;
    // Chained assignment: the picture box, the label and the option all take useOrdersQueueEnabled
    // as their visibility, so false hides the whole orders queue row.
    this.useOrdersQueuePictureBox.Visible = ordersQueueVisible = this.ordersLabelX.Visible = useOrdersQueueEnabled;
    ordersQueueOption.Visible = ordersQueueVisible;
    this.cartDataSendMode = sendMode;
  }

  public bool GetCharsetInHtml()
  {
    return charsetInHtml;
  }

  public void SetCharsetInHtml(bool value)
  {
    charsetInHtml = value;
  }

  public bool GetSeoFriendly()
  {
    return seoFriendly;
  }

  public void SetSeoFriendly(bool value)
  {
    seoFriendly = value;
  }

  public bool GetHelp()
  {
    return help;
  }

  public void SetHelp(bool value)
  {
    help = value;
  }

  public bool GetBookmark()
  {
    return bookmark;
  }

  public void SetBookmark(bool value)
  {
    bookmark = value;
  }

  public bool GetUseVatTax()
  {
    return useVatTax;
  }

  public void SetUseVatTax(bool value)
  {
    useVatTax = value;
  }

  public bool GetUseOrdersQueue()
  {
    return useOrdersQueue;
  }

  public void SetUseOrdersQueue(bool value)
  {
    useOrdersQueue = value;
  }

  private void OnUseVatTaxClick(object sender, EventArgs e)
  {
    // Removes any earlier error mark, so unchecking the option or a later accepted check leaves no
    // stale tooltip.
    this.errorProvider1.Clear();

    if (this.useVatTaxOption.Checked)
    {
      // Each reason is tracked separately so the message can name it. For example, an
      // Administrator project with a non-Email send mode yields only the send-mode line.
      bool accessNotSupported = ProjectProvider.Project.AdvAccessManagement.Type != InfoAdvAccessManagementType.Administrator;
      bool sendModeNotSupported = this.cartDataSendMode != InfoAdvShoppingCart.CartDataSendMode.Email;
      if (sendModeNotSupported | accessNotSupported)
      {
        List<string> list = new List<string>();
        if (accessNotSupported)
        {
          list.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696462)));
        }

        if (sendModeNotSupported)
        {
          list.Add(ControlLocalizer.Translate(StringResolver.GetString(1998696533)));
        }

        ImageHelpers.ShowChoiceDialog(this.ParentForm, ControlLocalizer.Translate(StringResolver.GetString(1998696505)), list, null, StringResolver.GetString(1998696676), ImageHelpers.SelectionStyle.OK, MessageBoxIcon.Asterisk);
        // The check is reverted after the dialog closes. The error provider keeps the heading with
        // each reason appended after a separator string, so the reasons stay visible beside the
        // option.
        this.useVatTaxOption.Checked = false;
        this.errorProvider1.SetError(this.useVatTaxOption, ControlLocalizer.Translate(StringResolver.GetString(1998696505)) + (accessNotSupported ? StringResolver.GetString(1999321680) + ControlLocalizer.Translate(StringResolver.GetString(1998696462)) : string.Empty) + (sendModeNotSupported ? StringResolver.GetString(1999321680) + ControlLocalizer.Translate(StringResolver.GetString(1998696533)) : string.Empty));
      }
    }
  }

  private void OnCharsetInHtmlClick(object sender, EventArgs e)
  {
    // Unchecking charset also unchecks and disables the orders queue, so OnOkClick cannot save the
    // queue as on while charset is off. Re-checking charset only re-enables it.
    if (!this.charsetInHtmlOption.Checked)
    {
      this.useOrdersQueueOption.Enabled = false;
      this.useOrdersQueueOption.Checked = false;
      return;
    }

    this.useOrdersQueueOption.Enabled = true;
  }

  /// <summary>
  /// Runs before BtnOk's DialogResult closes the form. Cancel skips this, so the fields keep their
  /// earlier values.
  /// </summary>
  private void OnOkClick(object sender, EventArgs e)
  {
    SetCharsetInHtml(this.charsetInHtmlOption.Checked);
    SetSeoFriendly(this.seoFriendlyOption.Checked);
    SetHelp(this.helpOption.Checked);
    SetBookmark(this.bookmarkOption.Checked);
    SetUseVatTax(this.useVatTaxOption.Checked);
    SetUseOrdersQueue(this.useOrdersQueueOption.Checked);
  }

  private void OnLabelLinkClick(object sender, MarkupLinkClickEventArgs e)
  {
    ImageHelpers.OnLabelLinkClicked(sender, e);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
    {
      this.components.Dispose();
    }

    base.Dispose(disposing);
  }

  /// <summary>
  /// Each option and its explanation label fill rows 0 to 9 of the one-column table. The orders
  /// queue option and its picture share row 10, and their label is in row 11. The Load handler at
  /// the end pushes the stored values into the check states, so the setters must be called before
  /// the form is shown.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new Container();
    this.errorProvider1 = new ErrorProvider(this.components);
    this.panel1 = new Panel();
    this.tableLayoutPanel1 = new TableLayoutPanel();
    this.buttonsFlowLayoutPanel = new FlowLayoutPanel();
    this.useOrdersQueueOption = new ActionLabel();
    this.useOrdersQueuePictureBox = new PictureBox();
    this.charsetInHtmlOption = new ActionLabel();
    this.labelX15 = new LabelX();
    this.helpOption = new ActionLabel();
    this.labelX40 = new LabelX();
    this.bookmarkOption = new ActionLabel();
    this.labelX11 = new LabelX();
    this.useVatTaxOption = new ActionLabel();
    this.labelX12 = new LabelX();
    this.seoFriendlyOption = new ActionLabel();
    this.labelX9 = new LabelX();
    this.ordersLabelX = new LabelX();
    this.BtnOk = new RoundedButton();
    this.BtnCancel = new RoundedButton();
    ((ISupportInitialize)(this.errorProvider1)).BeginInit();
    this.panel1.SuspendLayout();
    this.tableLayoutPanel1.SuspendLayout();
    this.buttonsFlowLayoutPanel.SuspendLayout();
    ((ISupportInitialize)(this.useOrdersQueuePictureBox)).BeginInit();
    this.SuspendLayout();
    // 
    // errorProvider1
    // 
    this.errorProvider1.ContainerControl = this;
    // 
    // panel1
    // 
    this.panel1.BackColor = Color.White;
    this.panel1.Controls.Add(this.tableLayoutPanel1);
    this.panel1.Location = new Point(13, 4);
    this.panel1.Margin = new Padding(4, 4, 4, 8);
    this.panel1.Name = StringResolver.GetString(1998638208);
    this.panel1.Size = new Size(438, 482);
    this.panel1.TabIndex = 0;
    this.panel1.Paint += new PaintEventHandler((object o, PaintEventArgs e) =>
    {
      ImageHelpers.DrawBorder(e.Graphics, this.panel1);
    });
    // 
    // tableLayoutPanel1
    // 
    this.tableLayoutPanel1.ColumnCount = 1;
    this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.tableLayoutPanel1.Controls.Add(this.buttonsFlowLayoutPanel, 0, 10);
    this.tableLayoutPanel1.Controls.Add(this.charsetInHtmlOption, 0, 0);
    this.tableLayoutPanel1.Controls.Add(this.labelX15, 0, 1);
    this.tableLayoutPanel1.Controls.Add(this.helpOption, 0, 2);
    this.tableLayoutPanel1.Controls.Add(this.labelX40, 0, 3);
    this.tableLayoutPanel1.Controls.Add(this.bookmarkOption, 0, 4);
    this.tableLayoutPanel1.Controls.Add(this.labelX11, 0, 5);
    this.tableLayoutPanel1.Controls.Add(this.useVatTaxOption, 0, 6);
    this.tableLayoutPanel1.Controls.Add(this.labelX12, 0, 7);
    this.tableLayoutPanel1.Controls.Add(this.seoFriendlyOption, 0, 8);
    this.tableLayoutPanel1.Controls.Add(this.labelX9, 0, 9);
    this.tableLayoutPanel1.Controls.Add(this.ordersLabelX, 0, 11);
    this.tableLayoutPanel1.Location = new Point(20, 20);
    this.tableLayoutPanel1.Margin = new Padding(20);
    this.tableLayoutPanel1.Name = StringResolver.GetString(1999193045);
    this.tableLayoutPanel1.RowCount = 10;
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel1.Size = new Size(398, 442);
    this.tableLayoutPanel1.TabIndex = 18;
    // 
    // buttonsFlowLayoutPanel
    // 
    this.buttonsFlowLayoutPanel.AutoSize = true;
    this.buttonsFlowLayoutPanel.Controls.Add(this.useOrdersQueueOption);
    this.buttonsFlowLayoutPanel.Controls.Add(this.useOrdersQueuePictureBox);
    this.buttonsFlowLayoutPanel.Location = new Point(0, 311);
    this.buttonsFlowLayoutPanel.Margin = new Padding(0);
    this.buttonsFlowLayoutPanel.Name = StringResolver.GetString(1999321694);
    this.buttonsFlowLayoutPanel.Size = new Size(216, 39);
    this.buttonsFlowLayoutPanel.TabIndex = 19;
    // 
    // useOrdersQueueOption
    // 
    this.useOrdersQueueOption.SetScaleMode(AutoScaleMode.Inherit);
    this.useOrdersQueueOption.AutoSize = true;
    this.useOrdersQueueOption.BackColor = Color.White;
    this.useOrdersQueueOption.BackgroundImageLayout = ImageLayout.None;
    this.useOrdersQueueOption.ImeMode = ImeMode.NoControl;
    this.useOrdersQueueOption.Location = new Point(0, 12);
    this.useOrdersQueueOption.OuterMargin = new Padding(0, 12, 0, 0);
    this.useOrdersQueueOption.Name = StringResolver.GetString(1999321708);
    this.useOrdersQueueOption.ContentPadding = new Padding(22, 1, 6, 0);
    this.useOrdersQueueOption.Size = new Size(28, 21);
    this.useOrdersQueueOption.TabIndex = 6;
    this.useOrdersQueueOption.Visible = false;
    // 
    // useOrdersQueuePictureBox
    // 
    this.useOrdersQueuePictureBox.Image = ImageResources.GetBitmap101();
    this.useOrdersQueuePictureBox.Location = new Point(28, 9);
    this.useOrdersQueuePictureBox.Margin = new Padding(0, 9, 3, 0);
    this.useOrdersQueuePictureBox.Name = StringResolver.GetString(1999321604);
    this.useOrdersQueuePictureBox.Size = new Size(185, 30);
    this.useOrdersQueuePictureBox.TabIndex = 7;
    this.useOrdersQueuePictureBox.TabStop = false;
    // 
    // charsetInHtmlOption
    // 
    this.charsetInHtmlOption.SetScaleMode(AutoScaleMode.Inherit);
    this.charsetInHtmlOption.AutoSize = true;
    this.charsetInHtmlOption.BackColor = Color.White;
    this.charsetInHtmlOption.BackgroundImageLayout = ImageLayout.None;
    this.charsetInHtmlOption.ImeMode = ImeMode.NoControl;
    this.charsetInHtmlOption.Location = new Point(0, 0);
    this.charsetInHtmlOption.OuterMargin = new Padding(0);
    this.charsetInHtmlOption.Name = StringResolver.GetString(1999321626);
    this.charsetInHtmlOption.ContentPadding = new Padding(22, 1, 6, 0);
    this.charsetInHtmlOption.Size = new Size(211, 21);
    this.charsetInHtmlOption.TabIndex = 3;
    this.charsetInHtmlOption.Text = StringResolver.GetString(1999321658);
    this.charsetInHtmlOption.AddClickListener(new EventHandler(this.OnCharsetInHtmlClick));
    // 
    // labelX15
    // 
    this.labelX15.AutoSize = true;
    this.labelX15.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
    this.labelX15.ForeColor = Color.FromArgb(48, 48, 48);
    this.labelX15.Location = new Point(22, 29);
    this.labelX15.Margin = new Padding(22, 8, 5, 5);
    this.labelX15.Name = StringResolver.GetString(1999321818);
    this.labelX15.Size = new Size(108, 21);
    this.labelX15.TabIndex = 9;
    this.labelX15.Text = StringResolver.GetString(1999321818);
    this.labelX15.TextLineAlignment = StringAlignment.Near;
    this.labelX15.UseMnemonic = false;
    this.labelX15.WordWrap = true;
    // 
    // helpOption
    // 
    this.helpOption.SetScaleMode(AutoScaleMode.Inherit);
    this.helpOption.AutoSize = true;
    this.helpOption.BackColor = Color.White;
    this.helpOption.BackgroundImageLayout = ImageLayout.None;
    this.helpOption.ImeMode = ImeMode.NoControl;
    this.helpOption.Location = new Point(0, 67);
    this.helpOption.OuterMargin = new Padding(0, 12, 0, 0);
    this.helpOption.Name = StringResolver.GetString(1999321840);
    this.helpOption.ContentPadding = new Padding(22, 1, 6, 0);
    this.helpOption.Size = new Size(166, 21);
    this.helpOption.TabIndex = 4;
    this.helpOption.Text = StringResolver.GetString(1999321840);
    // 
    // labelX40
    // 
    this.labelX40.AutoSize = true;
    this.labelX40.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
    this.labelX40.ForeColor = Color.FromArgb(48, 48, 48);
    this.labelX40.Location = new Point(22, 96);
    this.labelX40.Margin = new Padding(22, 8, 5, 5);
    this.labelX40.Name = StringResolver.GetString(1999321736);
    this.labelX40.Size = new Size(70, 15);
    this.labelX40.TabIndex = 9;
    this.labelX40.Text = StringResolver.GetString(1999321736);
    this.labelX40.EnableMarkup = true;
    this.labelX40.TextLineAlignment = StringAlignment.Near;
    this.labelX40.UseMnemonic = false;
    this.labelX40.WordWrap = true;
    this.labelX40.MarkupLinkClick += new MarkupLinkClickEventHandler(this.OnLabelLinkClick);
    // 
    // bookmarkOption
    // 
    this.bookmarkOption.SetScaleMode(AutoScaleMode.Inherit);
    this.bookmarkOption.AutoSize = true;
    this.bookmarkOption.BackColor = Color.White;
    this.bookmarkOption.BackgroundImageLayout = ImageLayout.None;
    this.bookmarkOption.ImeMode = ImeMode.NoControl;
    this.bookmarkOption.Location = new Point(0, 128);
    this.bookmarkOption.OuterMargin = new Padding(0, 12, 0, 0);
    this.bookmarkOption.Name = StringResolver.GetString(1999321758);
    this.bookmarkOption.ContentPadding = new Padding(22, 1, 6, 0);
    this.bookmarkOption.Size = new Size(175, 21);
    this.bookmarkOption.TabIndex = 5;
    this.bookmarkOption.Text = StringResolver.GetString(1999321758);
    // 
    // labelX11
    // 
    this.labelX11.AutoSize = true;
    this.labelX11.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
    this.labelX11.ForeColor = Color.FromArgb(48, 48, 48);
    this.labelX11.Location = new Point(22, 157);
    this.labelX11.Margin = new Padding(22, 8, 5, 5);
    this.labelX11.Name = StringResolver.GetString(1999321783);
    this.labelX11.Size = new Size(76, 21);
    this.labelX11.TabIndex = 9;
    this.labelX11.Text = StringResolver.GetString(1999321783);
    this.labelX11.TextLineAlignment = StringAlignment.Near;
    this.labelX11.UseMnemonic = false;
    this.labelX11.WordWrap = true;
    // 
    // useVatTaxOption
    // 
    this.useVatTaxOption.SetScaleMode(AutoScaleMode.Inherit);
    this.useVatTaxOption.AutoSize = true;
    this.useVatTaxOption.BackColor = Color.White;
    this.useVatTaxOption.BackgroundImageLayout = ImageLayout.None;
    this.useVatTaxOption.ImeMode = ImeMode.NoControl;
    this.useVatTaxOption.Location = new Point(0, 195);
    this.useVatTaxOption.OuterMargin = new Padding(0, 12, 0, 0);
    this.useVatTaxOption.Name = StringResolver.GetString(1999321418);
    this.useVatTaxOption.ContentPadding = new Padding(22, 1, 6, 0);
    this.useVatTaxOption.Size = new Size(191, 21);
    this.useVatTaxOption.TabIndex = 6;
    this.useVatTaxOption.Text = StringResolver.GetString(1999321418);
    this.useVatTaxOption.Visible = true;
    this.useVatTaxOption.AddClickListener(new EventHandler(this.OnUseVatTaxClick));
    // 
    // labelX12
    // 
    this.labelX12.AutoSize = true;
    this.labelX12.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
    this.labelX12.ForeColor = Color.FromArgb(48, 48, 48);
    this.labelX12.Location = new Point(22, 224);
    this.labelX12.Margin = new Padding(22, 8, 5, 5);
    this.labelX12.Name = StringResolver.GetString(1999321441);
    this.labelX12.Size = new Size(90, 21);
    this.labelX12.TabIndex = 9;
    this.labelX12.Text = StringResolver.GetString(1999321441);
    this.labelX12.TextLineAlignment = StringAlignment.Near;
    this.labelX12.UseMnemonic = false;
    this.labelX12.WordWrap = true;
    // 
    // seoFriendlyOption
    // 
    this.seoFriendlyOption.SetScaleMode(AutoScaleMode.Inherit);
    this.seoFriendlyOption.AutoSize = true;
    this.seoFriendlyOption.BackColor = Color.White;
    this.seoFriendlyOption.BackgroundImageLayout = ImageLayout.None;
    this.seoFriendlyOption.ImeMode = ImeMode.NoControl;
    this.seoFriendlyOption.Location = new Point(0, 262);
    this.seoFriendlyOption.OuterMargin = new Padding(0, 12, 0, 0);
    this.seoFriendlyOption.Name = StringResolver.GetString(1999321466);
    this.seoFriendlyOption.ContentPadding = new Padding(22, 1, 6, 0);
    this.seoFriendlyOption.Size = new Size(138, 21);
    this.seoFriendlyOption.TabIndex = 15;
    this.seoFriendlyOption.Text = StringResolver.GetString(1999321362);
    // 
    // labelX9
    // 
    this.labelX9.AutoSize = true;
    this.labelX9.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
    this.labelX9.ForeColor = Color.FromArgb(48, 48, 48);
    this.labelX9.Location = new Point(22, 291);
    this.labelX9.Margin = new Padding(22, 8, 5, 5);
    this.labelX9.Name = StringResolver.GetString(1999308620);
    this.labelX9.Size = new Size(81, 15);
    this.labelX9.TabIndex = 9;
    this.labelX9.Text = StringResolver.GetString(1999321380);
    this.labelX9.EnableMarkup = true;
    this.labelX9.TextLineAlignment = StringAlignment.Near;
    this.labelX9.UseMnemonic = false;
    this.labelX9.WordWrap = true;
    this.labelX9.MarkupLinkClick += new MarkupLinkClickEventHandler(this.OnLabelLinkClick);
    // 
    // ordersLabelX
    // 
    this.ordersLabelX.AutoSize = true;
    this.ordersLabelX.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
    this.ordersLabelX.ForeColor = Color.FromArgb(48, 48, 48);
    this.ordersLabelX.Location = new Point(22, 358);
    this.ordersLabelX.Margin = new Padding(22, 8, 5, 5);
    this.ordersLabelX.Name = StringResolver.GetString(1999321401);
    this.ordersLabelX.Size = new Size(65, 21);
    this.ordersLabelX.TabIndex = 9;
    this.ordersLabelX.Text = StringResolver.GetString(1999321401);
    this.ordersLabelX.EnableMarkup = true;
    this.ordersLabelX.TextLineAlignment = StringAlignment.Near;
    this.ordersLabelX.UseMnemonic = false;
    this.ordersLabelX.WordWrap = true;
    this.ordersLabelX.MarkupLinkClick += new MarkupLinkClickEventHandler(this.OnLabelLinkClick);
    // 
    // BtnOk
    // 
    this.BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    this.BtnOk.BackColor = Color.White;
    this.BtnOk.DialogResult = DialogResult.OK;
    this.BtnOk.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
    this.BtnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
    this.BtnOk.FlatStyle = FlatStyle.Flat;
    this.BtnOk.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
    this.BtnOk.ImeMode = ImeMode.NoControl;
    this.BtnOk.Location = new Point(183, 498);
    this.BtnOk.Margin = new Padding(4);
    this.BtnOk.Name = StringResolver.GetString(1998642455);
    this.BtnOk.Size = new Size(130, 30);
    this.BtnOk.TabIndex = 7;
    this.BtnOk.Text = StringResolver.GetString(1998642455);
    this.BtnOk.UseVisualStyleBackColor = false;
    this.BtnOk.Click += new EventHandler(this.OnOkClick);
    // 
    // BtnCancel
    // 
    this.BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    this.BtnCancel.BackColor = Color.White;
    this.BtnCancel.DialogResult = DialogResult.Cancel;
    this.BtnCancel.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
    this.BtnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
    this.BtnCancel.FlatStyle = FlatStyle.Flat;
    this.BtnCancel.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
    this.BtnCancel.ImeMode = ImeMode.NoControl;
    this.BtnCancel.Location = new Point(321, 498);
    this.BtnCancel.Margin = new Padding(4);
    this.BtnCancel.Name = StringResolver.GetString(1998642467);
    this.BtnCancel.Size = new Size(130, 30);
    this.BtnCancel.TabIndex = 8;
    this.BtnCancel.Text = StringResolver.GetString(1998642467);
    this.BtnCancel.UseVisualStyleBackColor = false;
    //
    // CartOptionsDialog
    //
    this.AcceptButton = this.BtnOk;
    this.AutoScaleMode = AutoScaleMode.None;
    this.BackColor = Color.FromArgb(249, 249, 249);
    this.CancelButton = this.BtnCancel;
    this.ClientSize = new Size(464, 541);
    this.Controls.Add(this.BtnOk);
    this.Controls.Add(this.BtnCancel);
    this.Controls.Add(this.panel1);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringResolver.GetString(1999321551);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = StringResolver.GetString(1998643055);
    this.Load += new EventHandler((sender, e) =>
    {
      ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
      this.charsetInHtmlOption.Checked = this.GetCharsetInHtml();
      this.seoFriendlyOption.Checked = this.GetSeoFriendly();
      this.helpOption.Checked = this.GetHelp();
      this.bookmarkOption.Checked = this.GetBookmark();
      this.useVatTaxOption.Checked = this.GetUseVatTax();
      this.useOrdersQueueOption.Checked = this.GetUseOrdersQueue();
    });
    ((ISupportInitialize)(this.errorProvider1)).EndInit();
    this.panel1.ResumeLayout(false);
    this.tableLayoutPanel1.ResumeLayout(false);
    this.tableLayoutPanel1.PerformLayout();
    this.buttonsFlowLayoutPanel.ResumeLayout(false);
    this.buttonsFlowLayoutPanel.PerformLayout();
    ((ISupportInitialize)(this.useOrdersQueuePictureBox)).EndInit();
    this.ResumeLayout(false);
  }
}
