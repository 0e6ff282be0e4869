/*
 * Shows a grid of settings buttons; a click on any of them marks the current project as modified
 * and asks the host to switch to one settings pane. The constructor builds the layout, localizes
 * the controls and gives each button a translated subtext built from its Name. It then evens out
 * button heights row by row, and the same height pass runs again whenever the table is resized.
 * MoveNext greys out or hides some of the buttons. Refresh2 can show a backup reminder dialog and
 * writes the user's answers back into the object returned by GetValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorroTor.UI;
using NorroTor.BL;
using System.Collections.Generic;

public sealed class SettingsPane : InfoProjectGeneralSettingsProvider
{
  private IContainer components;
  private TableLayoutPanel tableLayoutPanel;
  private RoundedButton controlPanelButton;
  private RoundedButton seoButton;
  private RoundedButton advertsButton;
  private RoundedButton customCodeButton;
  private RoundedButton privacySecurityButton;
  private RoundedButton rssFeedButton;
  private RoundedButton shoppingCartButton;
  private RoundedButton blogButton;
  private RoundedButton welcomePageButton;
  private RoundedButton generalInformationButton;
  private RoundedButton accessManagementButton;

  public SettingsPane()
  {
    this.InitializeComponent();
    // InitializeComponent must run first, because the subtext keys are built from the control
    // Names it assigns.
    ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999197067));
    foreach (Control control in this.tableLayoutPanel.Controls)
    {
      // Only RoundedButton children get a subtext; other controls in the table are skipped.
      if (control is RoundedButton)
        ((RoundedButton) control).SubText = ControlLocalizer.Translate(StringResolver.GetString(1999197083) + control.Name + StringResolver.GetString(1998672887));
    }
    // Runs the height pass once now, so the rows are even before any Resize event fires.
    this.TableLayoutPanel_Resize(this, EventArgs.Empty);
  }

  public override PaneEnum GetActivePane() => PaneEnum.Settings;

  /// <summary>
  /// After the base step, five buttons are greyed out, and the cart and SEO buttons also get a
  /// theme name. The control panel and RSS buttons are hidden, but the height pass still counts
  /// their preferred heights.
  /// </summary>
  public override void MoveNext()
  {
    base.MoveNext();
    this.blogButton.GrayscaleImage = true;
    this.shoppingCartButton.ThemeName = StringResolver.GetString(1998635716);
    this.shoppingCartButton.GrayscaleImage = true;
    this.accessManagementButton.GrayscaleImage = true;
    this.controlPanelButton.Visible = false;
    this.customCodeButton.GrayscaleImage = true;
    this.seoButton.ThemeName = StringResolver.GetString(1998635716);
    this.seoButton.GrayscaleImage = true;
    this.rssFeedButton.Visible = false;
  }

  public override void MovePrevious()
  {
    base.MovePrevious();
  }

  public override void Refresh2()
  {
    base.Refresh2();
    // Returns early when GetValue gives null or when no reminder is due.
    if (this.GetValue() == null || !this.GetValue().MustShowBackupReminder)
      return;
    ExpiryDialog newDialog = new ExpiryDialog();
    // A null preference is shown to the user as enabled.
    newDialog.SetEnableOption(this.GetValue().UserWantBackupReminder.GetValueOrDefault(true));
    newDialog.SetDays(this.GetValue().BackupReminderInterval);
    ExpiryDialog dialog = newDialog;
    dialog.ShowDialog(this.ParentForm);
    // These three write-backs happen however the modal dialog was closed.
    this.GetValue().LastBackupReminderShowed = DateTime.Today;
    this.GetValue().UserWantBackupReminder = new bool?(dialog.GetEnableOption());
    this.GetValue().BackupReminderInterval = dialog.GetDays();
  }

  public override bool IsValid()
  {
    // The preview breakpoint width is reset to -1 only when the current pane is Default;
    // validation itself is left to the base class.
    if (MainForm.GetViewState().CurrentPane() == PaneEnum.Default)
      PreviewForm.selectedBreakPointWidth = -1;
    return base.IsValid();
  }

  public override bool CanClose() => base.CanClose();

  /// <summary>
  /// Returns the middle of the button's bottom edge in screen coordinates; at 308x60 that is client
  /// point (154, 60).
  /// </summary>
  public Point GetAnchorScreenPoint() => this.generalInformationButton.PointToScreen(new Point(this.generalInformationButton.Width / 2, this.generalInformationButton.Height));

  private void GeneralInformationButton_Click(object sender, EventArgs e)
  {
    // Every handler sets IsModified before it raises the pane request; the adverts and welcome
    // page buttons do the same through lambdas in InitializeComponent.
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.GeneralInformation);
  }

  private void ControlPanelButton_Click(object sender, EventArgs e)
  {
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.AdvancedControlPanel);
  }

  private void SeoButton_Click(object sender, EventArgs e)
  {
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.AdvancedSEO);
  }

  private void ShoppingCartButton_Click(object sender, EventArgs e)
  {
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.AdvancedShoppingCart);
  }

  private void AccessManagementButton_Click(object sender, EventArgs e)
  {
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.AdvancedAccessManagement);
  }

  private void BlogButton_Click(object sender, EventArgs e)
  {
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.AdvancedBlog);
  }

  private void RssFeedButton_Click(object sender, EventArgs e)
  {
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.AdvancedRSSFeed);
  }

  private void PrivacySecurityButton_Click(object sender, EventArgs e)
  {
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.PrivacySecurity);
  }

  private void CustomCodeButton_Click(object sender, EventArgs e)
  {
    this.GetBusinessManager().CurrentProject.IsModified = true;
    this.RaisePaneRequested(PaneEnum.AdvancedCustomCode);
  }

  private void TableLayoutPanel_Resize(object sender, EventArgs e)
  {
    // Each grid row gets the tallest preferred height of its buttons; for example, preferred
    // heights 60, 72 and 66 make all three buttons 72 high.
    this.generalInformationButton.Height = this.welcomePageButton.Height = this.advertsButton.Height = Enumerable.Max(new int[]
    {
      this.generalInformationButton.GetPreferredHeight(),
      this.welcomePageButton.GetPreferredHeight(),
      this.advertsButton.GetPreferredHeight()
    });
    this.shoppingCartButton.Height = this.blogButton.Height = this.rssFeedButton.Height = Enumerable.Max(new int[]
    {
      this.shoppingCartButton.GetPreferredHeight(),
      this.blogButton.GetPreferredHeight(),
      this.rssFeedButton.GetPreferredHeight()
    });
    this.accessManagementButton.Height = this.privacySecurityButton.Height = this.controlPanelButton.Height = Enumerable.Max(new int[]
    {
      this.accessManagementButton.GetPreferredHeight(),
      this.privacySecurityButton.GetPreferredHeight(),
      this.controlPanelButton.GetPreferredHeight()
    });
    // Row 7 holds only two buttons, so it compares just two heights.
    this.customCodeButton.Height = this.seoButton.Height = Enumerable.Max(new int[]
    {
      this.customCodeButton.GetPreferredHeight(),
      this.seoButton.GetPreferredHeight()
    });
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// The table has seven columns, with 30% button columns between 2.5% gutters. It has nine rows: a
  /// fixed 48px top row, auto-sized button rows at the odd indexes, 15% spacer rows between them
  /// and a 55% last row. The buttons dock to the top, so heights set by the height pass are kept.
  /// </summary>
  private void InitializeComponent()
  {
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (SettingsPane));
    this.tableLayoutPanel = new TableLayoutPanel();
    this.controlPanelButton = new RoundedButton();
    this.seoButton = new RoundedButton();
    this.advertsButton = new RoundedButton();
    this.customCodeButton = new RoundedButton();
    this.privacySecurityButton = new RoundedButton();
    this.rssFeedButton = new RoundedButton();
    this.shoppingCartButton = new RoundedButton();
    this.blogButton = new RoundedButton();
    this.welcomePageButton = new RoundedButton();
    this.generalInformationButton = new RoundedButton();
    this.accessManagementButton = new RoundedButton();
    this.tableLayoutPanel.SuspendLayout();
    this.SuspendLayout();
    this.Caption.Location = new Point(958, 12);
    this.StatusLabel.Location = new Point(958, 29);
    this.tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    this.tableLayoutPanel.ColumnCount = 7;
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.5f));
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.5f));
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.5f));
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.5f));
    this.tableLayoutPanel.Controls.Add(this.controlPanelButton, 5, 5);
    this.tableLayoutPanel.Controls.Add(this.seoButton, 3, 7);
    this.tableLayoutPanel.Controls.Add(this.advertsButton, 5, 1);
    this.tableLayoutPanel.Controls.Add(this.customCodeButton, 1, 7);
    this.tableLayoutPanel.Controls.Add(this.privacySecurityButton, 3, 5);
    this.tableLayoutPanel.Controls.Add(this.rssFeedButton, 5, 3);
    this.tableLayoutPanel.Controls.Add(this.shoppingCartButton, 1, 3);
    this.tableLayoutPanel.Controls.Add(this.blogButton, 3, 3);
    this.tableLayoutPanel.Controls.Add(this.welcomePageButton, 3, 1);
    this.tableLayoutPanel.Controls.Add(this.generalInformationButton, 1, 1);
    this.tableLayoutPanel.Controls.Add(this.accessManagementButton, 1, 5);
    this.tableLayoutPanel.Location = new Point(20, 20);
    this.tableLayoutPanel.Margin = new Padding(20);
    this.tableLayoutPanel.Name = StringResolver.GetString(1998642618);
    this.tableLayoutPanel.RowCount = 9;
    this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 48f));
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 55f));
    this.tableLayoutPanel.Size = new Size(1028, 557);
    this.tableLayoutPanel.TabIndex = 0;
    this.tableLayoutPanel.Resize += new EventHandler(this.TableLayoutPanel_Resize);
    this.controlPanelButton.Cursor = Cursors.Hand;
    this.controlPanelButton.Dock = DockStyle.Top;
    this.controlPanelButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.controlPanelButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.controlPanelButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999197096));
    this.controlPanelButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.controlPanelButton.FillColor = Color.FromArgb(249, 249, 249);
    this.controlPanelButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.controlPanelButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.controlPanelButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.controlPanelButton.Location = new Point(691, 248);
    this.controlPanelButton.Margin = new Padding(0);
    this.controlPanelButton.Name = StringResolver.GetString(1999196740);
    this.controlPanelButton.Size = new Size(308, 60);
    this.controlPanelButton.TabIndex = 11;
    this.controlPanelButton.TabStop = false;
    this.controlPanelButton.Text = StringResolver.GetString(1999196740);
    this.controlPanelButton.UseVisualStyleBackColor = true;
    this.controlPanelButton.Click += new EventHandler(this.ControlPanelButton_Click);
    this.seoButton.Cursor = Cursors.Hand;
    this.seoButton.Dock = DockStyle.Top;
    this.seoButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.seoButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.seoButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196766));
    this.seoButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.seoButton.FillColor = Color.FromArgb(249, 249, 249);
    this.seoButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.seoButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.seoButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.seoButton.Location = new Point(358, 348);
    this.seoButton.Margin = new Padding(0);
    this.seoButton.Name = StringResolver.GetString(1999196781);
    this.seoButton.Size = new Size(308, 60);
    this.seoButton.TabIndex = 10;
    this.seoButton.TabStop = false;
    this.seoButton.Text = StringResolver.GetString(1999196781);
    this.seoButton.UseVisualStyleBackColor = true;
    this.seoButton.Click += new EventHandler(this.SeoButton_Click);
    this.advertsButton.Cursor = Cursors.Hand;
    this.advertsButton.Dock = DockStyle.Top;
    this.advertsButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.advertsButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.advertsButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196798));
    this.advertsButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.advertsButton.FillColor = Color.FromArgb(249, 249, 249);
    this.advertsButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.advertsButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.advertsButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.advertsButton.Location = new Point(691, 48);
    this.advertsButton.Margin = new Padding(0);
    this.advertsButton.Name = StringResolver.GetString(1999196703);
    this.advertsButton.Size = new Size(308, 60);
    this.advertsButton.TabIndex = 3;
    this.advertsButton.TabStop = false;
    this.advertsButton.Text = StringResolver.GetString(1999196703);
    this.advertsButton.UseVisualStyleBackColor = true;
    this.advertsButton.Click += (sender, e) =>
    {
      this.GetBusinessManager().CurrentProject.IsModified = true;
      this.RaisePaneRequested(PaneEnum.AdvancedAdverts);
    };
    this.customCodeButton.Cursor = Cursors.Hand;
    this.customCodeButton.Dock = DockStyle.Top;
    this.customCodeButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.customCodeButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.customCodeButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196730));
    this.customCodeButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.customCodeButton.FillColor = Color.FromArgb(249, 249, 249);
    this.customCodeButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.customCodeButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.customCodeButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.customCodeButton.Location = new Point(25, 348);
    this.customCodeButton.Margin = new Padding(0);
    this.customCodeButton.Name = StringResolver.GetString(1999196880);
    this.customCodeButton.Size = new Size(308, 60);
    this.customCodeButton.TabIndex = 9;
    this.customCodeButton.TabStop = false;
    this.customCodeButton.Text = StringResolver.GetString(1999196880);
    this.customCodeButton.UseVisualStyleBackColor = true;
    this.customCodeButton.Click += new EventHandler(this.CustomCodeButton_Click);
    this.privacySecurityButton.Cursor = Cursors.Hand;
    this.privacySecurityButton.Dock = DockStyle.Top;
    this.privacySecurityButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.privacySecurityButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.privacySecurityButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196900));
    this.privacySecurityButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.privacySecurityButton.FillColor = Color.FromArgb(249, 249, 249);
    this.privacySecurityButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.privacySecurityButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.privacySecurityButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.privacySecurityButton.Location = new Point(358, 248);
    this.privacySecurityButton.Margin = new Padding(0);
    this.privacySecurityButton.Name = StringResolver.GetString(1999196807);
    this.privacySecurityButton.Size = new Size(308, 60);
    this.privacySecurityButton.TabIndex = 8;
    this.privacySecurityButton.TabStop = false;
    this.privacySecurityButton.Text = StringResolver.GetString(1999196807);
    this.privacySecurityButton.UseVisualStyleBackColor = true;
    this.privacySecurityButton.Click += new EventHandler(this.PrivacySecurityButton_Click);
    this.rssFeedButton.Cursor = Cursors.Hand;
    this.rssFeedButton.Dock = DockStyle.Top;
    this.rssFeedButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.rssFeedButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.rssFeedButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196828));
    this.rssFeedButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.rssFeedButton.FillColor = Color.FromArgb(249, 249, 249);
    this.rssFeedButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.rssFeedButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.rssFeedButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.rssFeedButton.Location = new Point(691, 148);
    this.rssFeedButton.Margin = new Padding(0);
    this.rssFeedButton.Name = StringResolver.GetString(1999196855);
    this.rssFeedButton.Size = new Size(308, 60);
    this.rssFeedButton.TabIndex = 6;
    this.rssFeedButton.TabStop = false;
    this.rssFeedButton.Text = StringResolver.GetString(1999196855);
    this.rssFeedButton.UseVisualStyleBackColor = true;
    this.rssFeedButton.Click += new EventHandler(this.RssFeedButton_Click);
    this.shoppingCartButton.Cursor = Cursors.Hand;
    this.shoppingCartButton.Dock = DockStyle.Top;
    this.shoppingCartButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.shoppingCartButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.shoppingCartButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196484));
    this.shoppingCartButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.shoppingCartButton.FillColor = Color.FromArgb(249, 249, 249);
    this.shoppingCartButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.shoppingCartButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.shoppingCartButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.shoppingCartButton.Location = new Point(25, 148);
    this.shoppingCartButton.Margin = new Padding(0);
    this.shoppingCartButton.Name = StringResolver.GetString(1999196512);
    this.shoppingCartButton.Size = new Size(308, 60);
    this.shoppingCartButton.TabIndex = 4;
    this.shoppingCartButton.TabStop = false;
    this.shoppingCartButton.Text = StringResolver.GetString(1999196512);
    this.shoppingCartButton.UseVisualStyleBackColor = true;
    this.shoppingCartButton.Click += new EventHandler(this.ShoppingCartButton_Click);
    this.blogButton.Cursor = Cursors.Hand;
    this.blogButton.Dock = DockStyle.Top;
    this.blogButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.blogButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.blogButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196538));
    this.blogButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.blogButton.FillColor = Color.FromArgb(249, 249, 249);
    this.blogButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.blogButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.blogButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.blogButton.Location = new Point(358, 148);
    this.blogButton.Margin = new Padding(0);
    this.blogButton.Name = StringResolver.GetString(1999196430);
    this.blogButton.Size = new Size(308, 60);
    this.blogButton.TabIndex = 5;
    this.blogButton.TabStop = false;
    this.blogButton.Text = StringResolver.GetString(1999196430);
    this.blogButton.UseVisualStyleBackColor = true;
    this.blogButton.Click += new EventHandler(this.BlogButton_Click);
    this.welcomePageButton.Cursor = Cursors.Hand;
    this.welcomePageButton.Dock = DockStyle.Top;
    this.welcomePageButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.welcomePageButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.welcomePageButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196440));
    this.welcomePageButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.welcomePageButton.FillColor = Color.FromArgb(249, 249, 249);
    this.welcomePageButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.welcomePageButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.welcomePageButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.welcomePageButton.Location = new Point(358, 48);
    this.welcomePageButton.Margin = new Padding(0);
    this.welcomePageButton.Name = StringResolver.GetString(1999196471);
    this.welcomePageButton.Size = new Size(308, 60);
    this.welcomePageButton.TabIndex = 2;
    this.welcomePageButton.TabStop = false;
    this.welcomePageButton.Text = StringResolver.GetString(1999196471);
    this.welcomePageButton.UseVisualStyleBackColor = true;
    this.welcomePageButton.Click += (sender, e) =>
    {
      this.GetBusinessManager().CurrentProject.IsModified = true;
      this.RaisePaneRequested(PaneEnum.AdvancedWelcomePage);
    };
    this.generalInformationButton.Cursor = Cursors.Hand;
    this.generalInformationButton.Dock = DockStyle.Top;
    this.generalInformationButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.generalInformationButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.generalInformationButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196616));
    this.generalInformationButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.generalInformationButton.FillColor = Color.FromArgb(249, 249, 249);
    this.generalInformationButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.generalInformationButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.generalInformationButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.generalInformationButton.Location = new Point(25, 48);
    this.generalInformationButton.Margin = new Padding(0);
    this.generalInformationButton.Name = StringResolver.GetString(1999196647);
    this.generalInformationButton.Size = new Size(308, 60);
    this.generalInformationButton.TabIndex = 1;
    this.generalInformationButton.TabStop = false;
    this.generalInformationButton.Text = StringResolver.GetString(1999196647);
    this.generalInformationButton.UseVisualStyleBackColor = true;
    this.generalInformationButton.Click += new EventHandler(this.GeneralInformationButton_Click);
    this.accessManagementButton.Cursor = Cursors.Hand;
    this.accessManagementButton.Dock = DockStyle.Top;
    this.accessManagementButton.Font = new Font(StringResolver.GetString(1998640525), 12f, FontStyle.Bold);
    this.accessManagementButton.ForeColor = Color.FromArgb(64, 64, 64);
    this.accessManagementButton.ButtonImage = (Image) componentResourceManager.GetObject(StringResolver.GetString(1999196664));
    this.accessManagementButton.ImageAlign = ContentAlignment.MiddleLeft;
    this.accessManagementButton.FillColor = Color.FromArgb(249, 249, 249);
    this.accessManagementButton.HotFillColor = Color.FromArgb(251, 251, 251);
    this.accessManagementButton.BorderColor = Color.FromArgb(249, 249, 249);
    this.accessManagementButton.HotBorderColor = Color.FromArgb(225, 230, 235);
    this.accessManagementButton.Location = new Point(25, 248);
    this.accessManagementButton.Margin = new Padding(0);
    this.accessManagementButton.Name = StringResolver.GetString(1999196568);
    this.accessManagementButton.Size = new Size(308, 60);
    this.accessManagementButton.TabIndex = 7;
    this.accessManagementButton.TabStop = false;
    this.accessManagementButton.Text = StringResolver.GetString(1999196568);
    this.accessManagementButton.UseVisualStyleBackColor = true;
    this.accessManagementButton.Click += new EventHandler(this.AccessManagementButton_Click);
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.Controls.Add(this.tableLayoutPanel);
    this.Name = StringResolver.GetString(1999196598);
    this.Size = new Size(1068, 597);
    this.Controls.SetChildIndex(this.tableLayoutPanel, 0);
    this.Controls.SetChildIndex(this.StatusLabel, 0);
    this.Controls.SetChildIndex(this.Caption, 0);
    this.tableLayoutPanel.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
