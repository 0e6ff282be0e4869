/*
 * Provides a wizard pane that collects batch export options (target zip path, sitemap, backup and
 * resource optimization flags), runs the export on a worker thread, and shows its progress on a
 * progress bar, a status label and the Windows taskbar. MovePrevious fills the controls from the
 * shared export settings and creates a BatchExportHandler with its three events hooked.
 * ApplyChanges unhooks those events, so MovePrevious must run before it, before CanClose and
 * before DoExport. CanClose writes the controls back and, when ValidateRequest recorded a
 * CancelAndActivePane request, starts DoExport instead of closing. The Working flag, set by
 * DoExport and cleared by the finish event or by ApplyChanges, decides whether a close request
 * asks to cancel or is refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Facades;
using NorroTor.BL.Project.Helpers;
using NorroTor.Core.Helpers;
using NorroTor.UI;
using Microsoft.WindowsAPICodePack.Taskbar;

public sealed class BatchExportPanel : LocalExportFacadeHost
{
    /// <summary>
    /// Read by _sourceChanged and CanClose while a worker thread runs the export; the finish event
    /// can clear it from that thread.
    /// </summary>
    bool Working = false;
    /// <summary>
    /// Checked once at construction, so taskbar calls are skipped where taskbar progress is
    /// unsupported.
    /// </summary>
    bool _taskBar = TaskbarManager.IsPlatformSupported;
    /// <summary>
    /// Last error text reported by the handler; if it is still empty when the export returns,
    /// DoExport shows the success message.
    /// </summary>
    string ErrorMessage;

    BatchExportHandler ExportProcess;

    /// <summary>
    /// Navigation passed to ValidateRequest; CanClose compares it with CancelAndActivePane to
    /// decide whether to start the export.
    /// </summary>
    PaneManager.PaneNavigation AskOnLeaveTo;

    IContainer components;
    TableLayoutPanel tlPanel;
    UnderlineLabel lStatus;
    ActionLabel chkIncludeSitemap;
    DynamicFieldControl txtFolder;
    UnderlineLabel labelIncludeBackup;
    ActionLabel chkIncludeBackUp;
    UnderlineLabel labelIncludeBackupComment;
    ActionLabel chkOptimize;
    UnderlineLabel labelOptimizeResourcesSize;
    UnderlineLabel labelConfirm;
    MarqueeProgressBar pb;

    public BatchExportPanel()
    {
        InitializeComponent();
        SetCanSave(false);
        SetCanNavigate(false);
        Working = false;
        ErrorMessage = string.Empty;

        ControlLocalizer.LocalizeControls(this.Controls,
                    StringResolver.GetString(1998671950));
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.ExportOptimize;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        chkIncludeBackUp.PopupMode = true;
        labelIncludeBackupComment.ForeColor = SystemColors.ButtonShadow;
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.ExportOptimize;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.Export;
    }

    public override string GetPageName()
    {
        return ControlLocalizer.Translate(StringResolver.GetString(1998671970));
    }

    public override bool ValidateRequest(PaneManager.PaneNavigation lTrans)
    {
        AskOnLeaveTo = lTrans;
        return base.ValidateRequest(lTrans);
    }

    /// <summary>
    /// Occurs if Pane is deactivated
    /// </summary>
    public override void ApplyChanges(PaneManager.PaneNavigation leaveEdit)
    {
        // Removes the subscriptions made in MovePrevious, which builds a new handler and
        // subscribes again on each call.
        ExportProcess.OnProgress -= ExportProcess_OnProgress;
        ExportProcess.OnError -= ExportProcess_OnError;
        ExportProcess.OnFinishedOperations -= ExportProcess_OnFinishedOperations;

        Working = false;

        base.ApplyChanges(leaveEdit);
    }

    /// <summary>
    /// Progress is a percentage from 0 to 100, where 0 during work means marquee mode. Example:
    /// Progress 45 sets the bar to 45, updates the label and sets taskbar progress to 45 of 100.
    /// </summary>
    void _sourceChanged(int Progress)
    {
        // Handler events and DoExport's final call arrive from a worker thread, so the call is
        // re-posted to the bar's UI thread.
        if (pb.InvokeRequired) 
            ImageHelpers.InvokeAsync(pb, delegate{_sourceChanged(Progress);});
        else
        {
            // The first call after Working turns true finds the bar hidden and only shows and
            // zeroes the bar and labels, so its Progress value is not displayed. Once Working is
            // false, the same branch hides them and clears the taskbar.
            if (Working == false || 
                (Working == true && !pb.Visible))
            {
                pb.Visible = labelConfirm.Visible = lStatus.Visible = Working;
                lStatus.Text = "0";
                pb.Value = 0;

                try
                {
                    if (Working == false && _taskBar)
                    {
                        TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
                    }
                }
                catch
                { }
            }
            else
            {
                // Only the first zero switches to marquee and repaints; later zeros only refresh
                // the taskbar state.
                if (Progress == 0)
                {
                    if (!pb.Indeterminate)
                    {
                        pb.Indeterminate = true;
                        pb.Refresh();

                        lStatus.Text = Progress.ToString() +
                            "Items finalized";
                        this.Refresh();
                    }
                    
                    try
                    {
                        if (_taskBar)
                        {
                            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Indeterminate);
                        }
                    }
                    catch
                    { }
                }
                else
                {
                    if (pb.Indeterminate)
                    { pb.Indeterminate = false; }

                    // Repeated equal values, such as 45 twice, repaint only once.
                    if (pb.Value != Progress)
                    {
                        pb.Value = Progress;
                        lStatus.Text = Progress.ToString() +
                            "Items finalized";
                        this.Refresh();
                    }

                    try
                    {
                        if (_taskBar)
                        {
                            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
                            TaskbarManager.Instance.SetProgressValue(Progress, 100);
                        }
                    }
                    catch
                    { }
                }
            }
        }
    }

    public override void MovePrevious()
    {
        base.MovePrevious();

        // With no saved name, the default is the translated folder text, a resolved separator
        // string, the project name without its extension, and ".zip". A saved name that ends with
        // that separator string gets the same project-based file name appended.
        string fileName = GetValue().BatchExportFileName;
        if (string.IsNullOrEmpty(fileName))
            fileName = ControlLocalizer.Translate(StringResolver.GetString(1998671874)) + StringResolver.GetString(1998636403) +
                Path.GetFileNameWithoutExtension(GetBusinessManager().Projects.GetCurrentName()) + ".zip";

        if (fileName.EndsWith(StringResolver.GetString(1998636403)))
            fileName = fileName + Path.GetFileNameWithoutExtension(GetBusinessManager().Projects.GetCurrentName()) + ".zip";

        txtFolder.FilePath = fileName;
        chkOptimize.Checked = GetValue().BatchOptimizeResources;
        chkIncludeBackUp.Checked = GetValue().BatchExportIncludeBackUp;
        chkIncludeBackUp.Checked = false;
        chkIncludeSitemap.Checked = GetValue().BatchExportIncludePreview;

        // A new handler is created on every call.
        ExportProcess = new BatchExportHandler();
        ExportProcess.OnProgress += ExportProcess_OnProgress;
        ExportProcess.OnError += ExportProcess_OnError;
        ExportProcess.OnFinishedOperations += ExportProcess_OnFinishedOperations;
    }

    void ExportProcess_OnProgress(object sender, BatchExportHandlerProgressArgs e)
    {
        _sourceChanged(e.Value);
    }

    void ExportProcess_OnError(object sender, BatchExportHandlerErrorArgs e)
    {
        // Trailing newlines are trimmed so the text fits between the » « markers in DoExport's
        // message.
        ErrorMessage = e.Message.TrimEnd(new[] { '\n', '\r' });
    }
    void ExportProcess_OnFinishedOperations(object sender, EventArgs e)
    {
        // DoExport's final _sourceChanged(0) hides the bar only if this has already cleared
        // Working by then.
        Working = false;
    }
    
    /// <summary>
    /// Occurs if save changes is requested.
    /// Return false to avoid save process
    /// </summary>
    public override bool CanClose()
    {
        // Settings are written back on every close request, before any export decision, so
        // DoExport reads the current control values.
        GetValue().BatchExportFileName = txtFolder.FilePath;
        // Holding Ctrl while the close is requested marks a support export, which makes DoExport
        // show the extra-cost warning first.
        GetValue().BatchExportForSupport = (Control.ModifierKeys & Keys.Control) == Keys.Control;
        GetValue().BatchOptimizeResources = chkOptimize.Checked;
        GetValue().BatchExportIncludeBackUp = chkIncludeBackUp.Checked;
        GetValue().BatchExportIncludePreview = chkIncludeSitemap.Checked;
        GetValue().BatchExportCompression = BatchCompression.Normal;

        // While an export runs, a close request asks whether to cancel and always returns false to
        // keep the pane open.
        if (Working && !ExportProcess.Cancelled)
        {
            if (ImageHelpers.ShowMessage(ControlLocalizer.Translate("Are you sure you want to cancel the process?"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ExportProcess.Cancel();
            }

            return false;
        }
        else if (Working && ExportProcess.Cancelled)
        {
            return false;
        }
        else
        {
            // A CancelAndActivePane request starts the export instead of closing. The base result
            // is ignored, the pane is reactivated, and the stored navigation is set to Cancel so
            // the next request goes through base.CanClose.
            if (AskOnLeaveTo == PaneManager.PaneNavigation.CancelAndActivePane)
            {
                base.CanClose();

                base.Activate();

                DoExport();

                AskOnLeaveTo = PaneManager.PaneNavigation.Cancel;

                return false;
            }
            else
            {
                return base.CanClose();
            }
        }
    }

    void DoExport()
    {
        if (GetValue().BatchExportForSupport)
        {
            // Choosing Cancel on the warning aborts before any folder or file work.
            bool bReturn = (ImageHelpers.ShowMessage(ControlLocalizer.Translate("Attention! Using this exporter may apply an extra cost to your account and you need to check what that extra cost is to not become surprised."), MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel);
            if (bReturn)
                return;
        }

        // The extension is written back to the control, e.g. "out\site" becomes "out\site.zip".
        if (!txtFolder.FilePath.EndsWith(".zip"))
            txtFolder.FilePath += ".zip";

        string sZipPath = txtFolder.FilePath;
        try
        {
            // Any exception while finding or creating the parent folder shows a warning naming the
            // folder and aborts the export.
            sZipPath = Path.GetDirectoryName(sZipPath);

            if (!Directory.Exists(sZipPath))
                Directory.CreateDirectory(sZipPath);
        }
        catch
        {
            ImageHelpers.ShowMessage(sZipPath + Environment.NewLine + Environment.NewLine +
                ControlLocalizer.Translate("Can_not_create_a_Folder"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return;
        }

        string FileName = string.Empty;
        FileName = txtFolder.FilePath;
        // If the file already exists, OK continues with the same path and Cancel aborts.
        if (File.Exists(FileName))
            if (ImageHelpers.ShowMessage(FileName + Environment.NewLine + Environment.NewLine +
                ControlLocalizer.Translate("File_already_exists"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                return;

        // Working is set before the worker starts, so CanClose refuses to close from here on, and
        // the stale error text is cleared.
        Working = true;
        ErrorMessage = string.Empty;
        Task.Run(() =>
        {
            try
            {
                // Runs on the worker thread and passes the result of Clone() instead of the live
                // settings object.
                ExportProcess.StartExportBatch(ProjectProvider.Project, FileName, GetValue().Clone() as InfoProjectLocalExportFacade);

                // Messages are shown on the UI thread. A cancelled export shows none, and
                // _sourceChanged(0) then resets the progress display.
                ImageHelpers.InvokeSafely(this, delegate 
                {
                    if(ExportProcess.Cancelled == false)
                    {
                        if (string.IsNullOrEmpty(ErrorMessage))
                            ImageHelpers.ShowMessage(ControlLocalizer.Translate("Export_completed_with_success"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                        ImageHelpers.ShowMessage(ControlLocalizer.Translate("Publish_with_errors") +
                            Environment.NewLine + "» " + ErrorMessage + " «", //Disabled translation
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    _sourceChanged(0);
                });
            }
            catch (Exception ex)
            {
                // Exceptions from the export are logged, then shown with trailing newlines
                // trimmed.
                Log.Add(ex, Log.LogLevel.Error);
                ImageHelpers.InvokeSafely(this, delegate
                {
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate("Publish_with_errors") +
                                Environment.NewLine +
                                "» " + ex.Message.TrimEnd(new[] { '\n', '\r' }) + " «", //Disabled translation
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                });
            }
        });
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a 4-column table (20%, 60%, 40 px, 20%) with 10 auto-sized rows. Most controls sit
    /// in column 1 and span two columns, while the status label sits in column 2 beside
    /// labelConfirm in row 8. The path field is a file editor whose drop-down items are loaded from
    /// the form's resources.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(BatchExportPanel));
        tlPanel = new TableLayoutPanel();
        pb = new MarqueeProgressBar();
        lStatus = new UnderlineLabel(components);
        chkIncludeSitemap = new ActionLabel();
        txtFolder = new DynamicFieldControl();
        labelIncludeBackup = new UnderlineLabel(components);
        chkIncludeBackUp = new ActionLabel();
        labelIncludeBackupComment = new UnderlineLabel(components);
        chkOptimize = new ActionLabel();
        labelOptimizeResourcesSize = new UnderlineLabel(components);
        labelConfirm = new UnderlineLabel(components);
        tlPanel.SuspendLayout();
        SuspendLayout();

        Caption.Location = new Point(958, 12);
        StatusLabel.Location = new Point(958, 29);

        tlPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tlPanel.ColumnCount = 4;
        tlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        tlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
        tlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
        tlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        tlPanel.Controls.Add(pb, 1, 9);
        tlPanel.Controls.Add(lStatus, 2, 8);
        tlPanel.Controls.Add(chkIncludeSitemap, 1, 1);
        tlPanel.Controls.Add(txtFolder, 1, 0);
        tlPanel.Controls.Add(labelIncludeBackup, 1, 2);
        tlPanel.Controls.Add(chkIncludeBackUp, 1, 3);
        tlPanel.Controls.Add(labelIncludeBackupComment, 1, 4);
        tlPanel.Controls.Add(chkOptimize, 1, 5);
        tlPanel.Controls.Add(labelOptimizeResourcesSize, 1, 6);
        tlPanel.Controls.Add(labelConfirm, 1, 8);
        tlPanel.Location = new Point(20, 20);
        tlPanel.Margin = new Padding(20);
        tlPanel.MaximumSize = new Size(1068, 800);
        tlPanel.Name = "tlPanel";
        tlPanel.RowCount = 10;
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.RowStyles.Add(new RowStyle());
        tlPanel.Size = new Size(1028, 518);
        tlPanel.TabIndex = 0;
        // 
        // pb
        // 
        tlPanel.SetColumnSpan(pb, 2);
        pb.Dock = DockStyle.Top;
        pb.Location = new Point(200, 300);
        pb.Name = "pb";
        pb.Size = new Size(626, 15);
        pb.TabIndex = 10;
        pb.Value = 0;
        pb.Visible = false;
        // 
        // lStatus
        // 
        lStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        lStatus.AutoSize = true;
        lStatus.Font = new Font("Segoe UI", 9.75F);
        lStatus.ForeColor = Color.FromArgb(64, 64, 64);
        lStatus.Location = new Point(803, 280);
        lStatus.Margin = new Padding(0);
        lStatus.Name = "lStatus";
        lStatus.Size = new Size(26, 17);
        lStatus.TabIndex = 6;
        lStatus.Text = "0";
        lStatus.TextAlign = ContentAlignment.MiddleRight;
        lStatus.Visible = false;
        // 
        // chkIncludeSitemap
        // 
        chkIncludeSitemap.SetScaleMode(AutoScaleMode.Inherit);
        chkIncludeSitemap.AutoSize = true;
        chkIncludeSitemap.BackgroundImageLayout = ImageLayout.None;
        tlPanel.SetColumnSpan(chkIncludeSitemap, 2);
        chkIncludeSitemap.Location = new Point(200, 82);
        chkIncludeSitemap.OuterMargin = new Padding(3, 20, 3, 3);
        chkIncludeSitemap.Name = "chkIncludeSitemap";
        chkIncludeSitemap.ContentPadding = new Padding(22, 1, 6, 0);
        chkIncludeSitemap.Size = new Size(187, 21);
        chkIncludeSitemap.TabIndex = 1;
        chkIncludeSitemap.Text = "chkIncludeSitemap";
        // 
        // txtFolder
        // 
        txtFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtFolder.AutoValidate = AutoValidate.Disable;
        txtFolder.IconSide = DynamicFieldControl.FieldState.None;
        tlPanel.SetColumnSpan(txtFolder, 2);
        txtFolder.FontLabelText = null;
        txtFolder.FileFilter = "ZipFilelter";
        txtFolder.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtFolder.InputKind = DynamicFieldControl.EditorKind.File;
        txtFolder.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998671635));
        txtFolder.Location = new Point(197, 6);
        txtFolder.Margin = new Padding(0, 6, 0, 0);
        txtFolder.Name = "txtFolder";
        txtFolder.Size = new Size(632, 56);
        txtFolder.TabIndex = 0;
        txtFolder.Text = StringResolver.GetString(1998671819);
        // 
        // labelIncludeBackup
        // 
        labelIncludeBackup.AutoSize = true;
        tlPanel.SetColumnSpan(labelIncludeBackup, 2);
        labelIncludeBackup.Dock = DockStyle.Fill;
        labelIncludeBackup.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        labelIncludeBackup.ForeColor = Color.FromArgb(64, 64, 64);
        labelIncludeBackup.Location = new Point(223, 111);
        labelIncludeBackup.Margin = new Padding(26, 5, 3, 12);
        labelIncludeBackup.Name = "labelIncludeBackup";
        labelIncludeBackup.Size = new Size(603, 17);
        labelIncludeBackup.TabIndex = 2;
        labelIncludeBackup.Text = "labelIncludeBackup";
        // 
        // chkIncludeBackUp
        // 
        chkIncludeBackUp.SetScaleMode(AutoScaleMode.Inherit);
        chkIncludeBackUp.AutoSize = true;
        chkIncludeBackUp.BackgroundImageLayout = ImageLayout.None;
        tlPanel.SetColumnSpan(chkIncludeBackUp, 2);
        chkIncludeBackUp.Location = new Point(200, 140);
        chkIncludeBackUp.OuterMargin = new Padding(3, 0, 3, 0);
        chkIncludeBackUp.Name = "chkIncludeBackUp";
        chkIncludeBackUp.ContentPadding = new Padding(22, 1, 6, 0);
        chkIncludeBackUp.Size = new Size(184, 21);
        chkIncludeBackUp.TabIndex = 3;
        chkIncludeBackUp.Text = "chkIncludeBackUp";
        // 
        // labelIncludeBackupComment
        // 
        labelIncludeBackupComment.AutoSize = true;
        tlPanel.SetColumnSpan(labelIncludeBackupComment, 2);
        labelIncludeBackupComment.Dock = DockStyle.Fill;
        labelIncludeBackupComment.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        labelIncludeBackupComment.ForeColor = Color.FromArgb(64, 64, 64);
        labelIncludeBackupComment.Location = new Point(223, 166);
        labelIncludeBackupComment.Margin = new Padding(26, 5, 3, 12);
        labelIncludeBackupComment.Name = "labelIncludeBackupComment";
        labelIncludeBackupComment.Size = new Size(603, 17);
        labelIncludeBackupComment.TabIndex = 4;
        labelIncludeBackupComment.Text = "labelIncludeBackupComment";
        // 
        // chkOptimize
        // 
        chkOptimize.SetScaleMode(AutoScaleMode.Inherit);
        chkOptimize.AutoSize = true;
        chkOptimize.BackgroundImageLayout = ImageLayout.None;
        tlPanel.SetColumnSpan(chkOptimize, 2);
        chkOptimize.Location = new Point(177, 195);
        chkOptimize.OuterMargin = new Padding(3, 0, 3, 0);
        chkOptimize.Name = "labelOptimizeResources";
        chkOptimize.ContentPadding = new Padding(22, 1, 6, 0);
        chkOptimize.Size = new Size(167, 21);
        chkOptimize.TabIndex = 5;
        chkOptimize.Text = "labelOptimizeResources";
        // 
        // labelOptimizeResourcesSize
        // 
        labelOptimizeResourcesSize.AutoSize = true;
        tlPanel.SetColumnSpan(labelOptimizeResourcesSize, 2);
        labelOptimizeResourcesSize.Dock = DockStyle.Fill;
        labelOptimizeResourcesSize.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        labelOptimizeResourcesSize.ForeColor = Color.FromArgb(64, 64, 64);
        labelOptimizeResourcesSize.Location = new Point(200, 221);
        labelOptimizeResourcesSize.Margin = new Padding(26, 5, 3, 12);
        labelOptimizeResourcesSize.Name = "labelOptimizeResourcesSize";
        labelOptimizeResourcesSize.Size = new Size(534, 17);
        labelOptimizeResourcesSize.TabIndex = 6;
        labelOptimizeResourcesSize.Text = "labelOptimizeResourcesSize";
        // 
        // labelConfirm
        // 
        labelConfirm.AutoSize = true;
        labelConfirm.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        labelConfirm.ForeColor = Color.FromArgb(64, 64, 64);
        labelConfirm.Location = new Point(197, 280);
        labelConfirm.Margin = new Padding(0, 30, 0, 0);
        labelConfirm.Name = "labelConfirm";
        labelConfirm.Size = new Size(78, 17);
        labelConfirm.TabIndex = 5;
        labelConfirm.Text = "labelConfirm";
        labelConfirm.Visible = false;
        // 
        // PaneExportBatch
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tlPanel);
        Name = "PaneExportBatch";
        Size = new Size(1068, 597);
        Controls.SetChildIndex(StatusLabel, 0);
        Controls.SetChildIndex(Caption, 0);
        Controls.SetChildIndex(tlPanel, 0);
        tlPanel.ResumeLayout(false);
        tlPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
