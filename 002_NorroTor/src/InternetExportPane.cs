/*
 * Shows the final pane after a website upload finishes, with buttons that open the site, open a
 * help page, or copy the site or FTP address to the clipboard. The constructor localizes the
 * controls and gives each rounded button a subtext looked up by a key built from that button's
 * name. When the pane is saved, SaveAsync records the upload on the project's internet export
 * settings inside a transaction and then asks the main form to save the project.
 * TableLayoutPanel_Resize keeps the button heights matched to their content as the layout changes.
 */
using NorroTor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Facades;
using NorroTor.BL.Project.Helpers;
using NorroTor.UI;

public sealed class InternetExportPane : PaneHostControl
{
    public InternetExportPane()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998683437));

        // Only RoundedButton children get a SubText; the key joins a fixed prefix, the control's
        // Name and a resolved suffix, so renaming a button in the designer changes which text it
        // receives.
        foreach (Control control in this.tableLayoutPanel1.Controls)
        {
            if (control is RoundedButton)
                ((RoundedButton)control).SubText = ControlLocalizer.Translate("uiFileTransferUploadComplete_Tooltip_" + control.Name + StringResolver.GetString(1998672887));
        }
    }

    public override NorroTor.UI.PaneEnum GetActivePane()
    {
        return NorroTor.UI.PaneEnum.ExportInternetComplete;
    }

    public override NorroTor.UI.PaneEnum GetPreviousPane()
    {
        return NorroTor.UI.PaneEnum.ExportInternetComplete;
    }

    public override NorroTor.UI.PaneEnum GetNextPane()
    {
        return NorroTor.UI.PaneEnum.ExportInternet;
    }

    public override bool IsHomeEnabled()
    {
        return false;
    }

    /// <summary>
    /// Runs the base save first, then, only for a project that is not new, marks the project as
    /// uploaded today inside a transaction that is committed before the main form saves.
    /// </summary>
    public override async Task SaveAsync()
    {
        await base.SaveAsync();

        if (!this.GetBusinessManager().Projects.IsNew)
        {
            Transaction<InfoProjectInternetExportFacade> transaction = TransactionFactory.Create<InfoProjectInternetExportFacade>();
            var uploadSettings = transaction.Start(ProjectProvider.Project.GetInternetExportFacade());
            uploadSettings.UploadedToInternet = true;
            uploadSettings.UploadedToInternetDate = DateTime.Today;

            // A hosting package counts as set only when it exists and has a nonzero Id; otherwise
            // the three uploaded-package fields are reset to 0 and null.
            if (uploadSettings.HostingPackage != null && uploadSettings.HostingPackage.Id != 0)
            {
                uploadSettings.UploadedPackageId = uploadSettings.HostingPackage.Id;
                uploadSettings.UploadedDomain = uploadSettings.HostingPackage.Domain;
                uploadSettings.UploadedEmail = uploadSettings.DataManagement.CommonEmailAddress;
            }
            else
            {
                uploadSettings.UploadedPackageId = 0;
                uploadSettings.UploadedDomain = null;
                uploadSettings.UploadedEmail = null;
            }

            // Plain FTP mode is switched to FTPS on save; every other mode is left as it is.
            if (uploadSettings.FTPSettings.UploadMode == UploadType.FTP)
            {
                uploadSettings.FTPSettings.UploadMode = UploadType.FTPS;
            }

            // These export flags are only ever set to true here, and only when there is content:
            // for example, a blog with zero entries keeps whatever flag it already had.
            if (uploadSettings.BlogEntriesCount > 0 && uploadSettings.BlogExported == false)
            {
                uploadSettings.BlogExported = true;
            }

            if (uploadSettings.RSSFeedNewsListCount > 0 && uploadSettings.RSSFeedExported == false)
            {
                uploadSettings.RSSFeedExported = true;
            }
            // Committing first means the project that SaveProjectAsync writes already holds the
            // values set above.
            transaction.Commit();
            ImageHelpers.InvokeSafely(this, () => this.ParentForm.Cursor = Cursors.WaitCursor);
            MainForm mainForm = MainForm.GetCurrentInstance();
            ImageHelpers.InvokeSafely(mainForm, async () => await mainForm.SaveProjectAsync(true));
            ImageHelpers.InvokeSafely(this, () => this.ParentForm.Cursor = Cursors.Default);
        }
    }

    #region handlers

    private void Button_Click(object sender, EventArgs e)
    {
        // Senders are compared against each button in turn; a sender that matches none of them
        // does nothing.
        if (sender.Equals(this.btnOpenWebsiteUrl))
        {
            // Adds a trailing slash if it is missing, and appends blog/ only in Upload mode with
            // at least one blog entry; for example, a WebsiteURL of site with two entries opens
            // site/blog/.
            UrlLauncher.StartProcess(this.GetBusinessManager().CurrentProject.WebsiteURL + (!this.GetBusinessManager().CurrentProject.WebsiteURL.EndsWith("/") ? "/" : string.Empty) + (this.GetBusinessManager().CurrentProject.FTPSettings.UploadMode == UploadType.Upload && this.GetBusinessManager().CurrentProject.AdvBlog.BlogEntries.Count > 0 ? "blog/" : string.Empty), null);
            return;
        }

        if (sender.Equals(this.btnUploadMultipleTime))
        {
            UrlLauncher.OpenUrlWithUtm("#connection_wizard");
            return;
        }

        if (sender.Equals(this.btnCopyWebsiteUrl))
        {
            Clipboard.SetText("http://" + this.GetBusinessManager().CurrentProject.WebsiteURL);
            return;
        }

        if (sender.Equals(this.btnCopyFtpUrl))
        {
            Clipboard.SetText("ftp://" + this.GetBusinessManager().CurrentProject.WebsiteURL + "\r\n" + ControlLocalizer.Translate("uiFileTransferUploadComplete_FTPServerUser") + "\t" + ControlLocalizer.Translate("uiFileTransferUploadComplete_FTPServerPass"));
            return;
        }
    }

    private void TableLayoutPanel_Resize(object sender, EventArgs e)
    {
        // Runs on every resize of the table; the two copy buttons are given one shared height, the
        // taller of their preferred heights, so their row stays even.
        this.btnUploadMultipleTime.Height = this.btnUploadMultipleTime.GetPreferredHeight();
        this.btnCopyWebsiteUrl.Height = this.btnCopyFtpUrl.Height = Math.Max(this.btnCopyWebsiteUrl.GetPreferredHeight(), this.btnCopyFtpUrl.GetPreferredHeight());
    }

    #region dispose

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) { components.Dispose(); }
        base.Dispose(disposing);
    }

    #endregion
    #endregion

    #region designer

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private RoundedButton btnCopyFtpUrl;
    private RoundedButton btnCopyWebsiteUrl;
    private RoundedButton btnUploadMultipleTime;
    private RoundedButton btnOpenWebsiteUrl;
    private SeparatorLabel lblComplete;

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(InternetExportPane));
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.btnCopyFtpUrl = new RoundedButton();
        this.btnCopyWebsiteUrl = new RoundedButton();
        this.btnUploadMultipleTime = new RoundedButton();
        this.btnOpenWebsiteUrl = new RoundedButton();
        this.lblComplete = new SeparatorLabel();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();

        this.Caption.Location = new System.Drawing.Point(958, 12);
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
        this.tableLayoutPanel1.Controls.Add(this.btnCopyFtpUrl, 3, 7);
        this.tableLayoutPanel1.Controls.Add(this.btnCopyWebsiteUrl, 1, 7);
        this.tableLayoutPanel1.Controls.Add(this.btnUploadMultipleTime, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.btnOpenWebsiteUrl, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.lblComplete, 1, 3);
        this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
        this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 9;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(1028, 557);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Resize += new System.EventHandler(this.TableLayoutPanel_Resize);
        // 
        // btnCopyFtpUrl
        // 
        this.btnCopyFtpUrl.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnCopyFtpUrl.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnCopyFtpUrl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
        this.btnCopyFtpUrl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.btnCopyFtpUrl.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnCopyFtpUrl.Image")));
        this.btnCopyFtpUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCopyFtpUrl.FillColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.btnCopyFtpUrl.HotFillColor = System.Drawing.Color.FromArgb(251, 251, 251);
        this.btnCopyFtpUrl.BorderColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.btnCopyFtpUrl.HotBorderColor = System.Drawing.Color.FromArgb(225, 230, 235);
        this.btnCopyFtpUrl.Location = new System.Drawing.Point(543, 272);
        this.btnCopyFtpUrl.Margin = new System.Windows.Forms.Padding(0);
        this.btnCopyFtpUrl.Name = "btnCopyFtpUrl";
        this.btnCopyFtpUrl.Size = new System.Drawing.Size(431, 48);
        this.btnCopyFtpUrl.TabIndex = 6;
        this.btnCopyFtpUrl.TabStop = false;
        this.btnCopyFtpUrl.Text = "uiFileTransferUploadComplete_btnCopyFtpUrl";
        this.btnCopyFtpUrl.UseVisualStyleBackColor = true;
        this.btnCopyFtpUrl.Click += new System.EventHandler(this.Button_Click);
        // 
        // btnCopyWebsiteUrl
        // 
        this.btnCopyWebsiteUrl.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnCopyWebsiteUrl.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnCopyWebsiteUrl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
        this.btnCopyWebsiteUrl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.btnCopyWebsiteUrl.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnCopyWebsiteUrl.Image")));
        this.btnCopyWebsiteUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCopyWebsiteUrl.FillColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.btnCopyWebsiteUrl.HotFillColor = System.Drawing.Color.FromArgb(251, 251, 251);
        this.btnCopyWebsiteUrl.BorderColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.btnCopyWebsiteUrl.HotBorderColor = System.Drawing.Color.FromArgb(225, 230, 235);
        this.btnCopyWebsiteUrl.Location = new System.Drawing.Point(51, 272);
        this.btnCopyWebsiteUrl.Margin = new System.Windows.Forms.Padding(0);
        this.btnCopyWebsiteUrl.Name = "btnCopyWebsiteUrl";
        this.btnCopyWebsiteUrl.Size = new System.Drawing.Size(431, 48);
        this.btnCopyWebsiteUrl.TabIndex = 5;
        this.btnCopyWebsiteUrl.TabStop = false;
        this.btnCopyWebsiteUrl.Text = "uiFileTransferUploadComplete_btnCopyWebsiteUrl";
        this.btnCopyWebsiteUrl.UseVisualStyleBackColor = true;
        this.btnCopyWebsiteUrl.Click += new System.EventHandler(this.Button_Click);
        // 
        // btnUploadMultipleTime
        // 
        this.btnUploadMultipleTime.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnUploadMultipleTime.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnUploadMultipleTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
        this.btnUploadMultipleTime.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.btnUploadMultipleTime.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnUploadMultipleTime.Image")));
        this.btnUploadMultipleTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnUploadMultipleTime.FillColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.btnUploadMultipleTime.HotFillColor = System.Drawing.Color.FromArgb(251, 251, 251);
        this.btnUploadMultipleTime.BorderColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.btnUploadMultipleTime.HotBorderColor = System.Drawing.Color.FromArgb(225, 230, 235);
        this.btnUploadMultipleTime.Location = new System.Drawing.Point(51, 186);
        this.btnUploadMultipleTime.Margin = new System.Windows.Forms.Padding(0);
        this.btnUploadMultipleTime.Name = "btnUploadMultipleTime";
        this.btnUploadMultipleTime.Size = new System.Drawing.Size(431, 48);
        this.btnUploadMultipleTime.TabIndex = 3;
        this.btnUploadMultipleTime.TabStop = false;
        this.btnUploadMultipleTime.Text = "uiFileTransferUploadComplete_btnUploadMultipleTime";
        this.btnUploadMultipleTime.UseVisualStyleBackColor = true;
        this.btnUploadMultipleTime.Click += new System.EventHandler(this.Button_Click);
        // 
        // btnOpenWebsiteUrl
        // 
        this.btnOpenWebsiteUrl.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.btnOpenWebsiteUrl, 3);
        this.btnOpenWebsiteUrl.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnOpenWebsiteUrl.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnOpenWebsiteUrl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
        this.btnOpenWebsiteUrl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.btnOpenWebsiteUrl.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnOpenWebsiteUrl.Image")));
        this.btnOpenWebsiteUrl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOpenWebsiteUrl.FillColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.btnOpenWebsiteUrl.HotFillColor = System.Drawing.Color.FromArgb(251, 251, 251);
        this.btnOpenWebsiteUrl.BorderColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.btnOpenWebsiteUrl.HotBorderColor = System.Drawing.Color.FromArgb(225, 230, 235);
        this.btnOpenWebsiteUrl.Location = new System.Drawing.Point(51, 48);
        this.btnOpenWebsiteUrl.Margin = new System.Windows.Forms.Padding(0);
        this.btnOpenWebsiteUrl.Name = "btnOpenWebsiteUrl";
        this.btnOpenWebsiteUrl.Size = new System.Drawing.Size(923, 49);
        this.btnOpenWebsiteUrl.TabIndex = 1;
        this.btnOpenWebsiteUrl.TabStop = false;
        this.btnOpenWebsiteUrl.Text = "uiFileTransferUploadComplete_btnOpenWebsiteUrl";
        this.btnOpenWebsiteUrl.UseVisualStyleBackColor = true;
        this.btnOpenWebsiteUrl.Click += new System.EventHandler(this.Button_Click);
        // 
        // lblComplete
        // 
        this.lblComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
        this.tableLayoutPanel1.SetColumnSpan(this.lblComplete, 3);
        this.lblComplete.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        this.lblComplete.TextColor = System.Drawing.SystemColors.ControlText;
        this.lblComplete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblComplete.Location = new System.Drawing.Point(56, 140);
        this.lblComplete.LineMargin = new System.Windows.Forms.Padding(5, 5, 0, 0);
        this.lblComplete.Name = "lblComplete";
        this.lblComplete.Size = new System.Drawing.Size(918, 8);
        this.lblComplete.TabIndex = 2;
        this.lblComplete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // InternetExportPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = "InternetExportPane";
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    #region cursor

    /// <summary>
    /// Sets the parent form's cursor directly, without the InvokeSafely wrapper that SaveAsync
    /// uses.
    /// </summary>
    private void SetWaitCursor()
    {
        this.ParentForm.Cursor = Cursors.WaitCursor;
    }

    private void SetDefaultCursor()
    {
        this.ParentForm.Cursor = Cursors.Default;
    }

    #endregion
}
