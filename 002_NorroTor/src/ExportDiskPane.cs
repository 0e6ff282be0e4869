/*
 * Lets the user pick a disk folder and a website address, then exports the project there in two
 * background phases. When the pane is entered, MovePrevious loads the saved folder and address and
 * wires up a fresh DiskExportHandler. A Confirm request does not leave the pane: CanClose saves
 * the fields and calls StartExport. StartExport creates the folder and runs BuildFiles on a worker
 * thread. ConfirmAndCopyFiles asks before copying into a folder that already holds matching files,
 * copies on another worker, and OnCopyFinished reports and records the result. isExporting blocks
 * closing for the whole run, and handler events reach the controls through
 * ImageHelpers.InvokeSafely.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation;
using NorroTor.Core.Helpers;
using NorroTor.UI;

public sealed class ExportDiskPane : LocalExportFacadeProvider
{
	/// <summary>
	/// Holds the last request passed to ValidateRequest, so CanClose can tell a Confirm from other
	/// navigation.
	/// </summary>
	private PaneManager.PaneNavigation navigation;

	private DiskExportHandler exportHandler;

	/// <summary>
	/// Written by the error events of both phases; OnCopyFinished treats any non-empty value as
	/// failure.
	/// </summary>
	private string lastError;

	/// <summary>
	/// Set from StartExport until the run finishes, fails to create the folder or is cancelled;
	/// CanClose refuses to close while it is set.
	/// </summary>
	private bool isExporting;

	private IContainer components;

	private TableLayoutPanel mainLayout;

	private UnderlineLabel statusLabel;

	private UnderlineLabel percentLabel;

	private DynamicFieldControl exportPathField;

	private SeparatorLabel urlSeparator;

	private DynamicFieldControl websiteUrlField;

	private UnderlineLabel infoLabel;

	private ErrorProvider errorProvider;

	private RoundedPanel infoPanel;

	private TableLayoutPanel infoLayout;

	private PictureBox infoPicture;

	private MarqueeProgressBar progressBar;

	public ExportDiskPane()
	{
		InitializeComponent();
		SetCanSave(false);
		SetCanNavigate(false);
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998671383));
	}

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.ExportDisk;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.Export;
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.Export;
	}

	public override string GetPageName()
	{
		return ControlLocalizer.Translate(StringResolver.GetString(1998671970));
	}

	public override bool ValidateRequest(PaneManager.PaneNavigation request)
	{
		navigation = request;
		return base.ValidateRequest(request);
	}

	public override void MovePrevious()
	{
		base.MovePrevious();
		exportPathField.FilePath = GetValue().ExportPath;
		// An empty saved path falls back to a translated default folder.
		if (string.IsNullOrEmpty(exportPathField.FilePath))
		{
			exportPathField.FilePath = ControlLocalizer.Translate(StringResolver.GetString(1998671401));
		}
		// Appends the resolved suffix only when it is absent, so a path that already ends with it
		// is not doubled.
		if (!exportPathField.FilePath.EndsWith(StringResolver.GetString(1998636403)))
		{
			exportPathField.FilePath += StringResolver.GetString(1998636403);
		}
		websiteUrlField.RawText = GetValue().DiskWebsiteURL;
		// A new handler is made each time the pane is entered. Build and copy events share one set
		// of callbacks, so the same progress bar and error slot serve both phases.
		exportHandler = new DiskExportHandler();
		exportHandler.OnBuildProgress += OnExportProgress;
		exportHandler.OnCopyProgress += OnExportProgress;
		exportHandler.OnBuildError += OnExportError;
		exportHandler.OnCopyError += OnExportError;
		exportHandler.OnBuildFinishedOperations += OnFinishedOperations;
		exportHandler.OnCopyFinishedOperations += OnFinishedOperations;
	}

	public override bool CanClose()
	{
		GetValue().ExportPath = exportPathField.FilePath;
		GetValue().DiskWebsiteURL = websiteUrlField.RawText;
		// While an export runs the pane stays; confirming it starts the export with the folder and
		// address it holds, saved first, and the pane stays open.
		if (isExporting)
		{
			return false;
		}
		if (navigation == PaneManager.PaneNavigation.Confirm)
		{
			// base.CanClose commits the values and Activate keeps the pane shown. Resetting
			// navigation to Cancel means a later CanClose without a new request takes the normal
			// close path.
			base.CanClose();
			base.Activate();
			StartExport();
			navigation = PaneManager.PaneNavigation.Cancel;
			return false;
		}
		return base.CanClose();
	}

	private void StartExport()
	{
		isExporting = true;
		try
		{
			// Turns a relative path into an absolute one before creating it. A bad path or a
			// failed create goes to the catch, which clears isExporting so the pane can close
			// again.
			GetValue().ExportPath = Path.GetFullPath(GetValue().ExportPath);
			if (!Directory.Exists(GetValue().ExportPath))
			{
				Directory.CreateDirectory(GetValue().ExportPath);
			}
		}
		catch (Exception ex)
		{
			Log.Add(ex, Log.LogLevel.Error);
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998672126)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			isExporting = false;
			return;
		}
		ShowStatus(ControlLocalizer.Translate(StringResolver.GetString(1998671579)));
		// BuildFiles runs off the UI thread; BuildFilesInBackground starts the copy once it
		// returns.
		Task.Run(BuildFilesInBackground);
	}

	private void OnFinishedOperations(object sender, EventArgs e)
	{
		ImageHelpers.InvokeSafely(this, SetProgressComplete);
	}

	private void OnExportError(object sender, BatchExportHandlerErrorArgs e)
	{
		lastError = e.Message;
	}

	private void OnExportProgress(object sender, BatchExportHandlerProgressArgs e)
	{
		ImageHelpers.InvokeSafely(this, delegate
		{
			progressBar.Value = e.Value;
			progressBar.Maximum = e.Max;
			// With Value 30 and Max 120, 30/120*100 gives 25 after the int cast truncates it,
			// followed by the resolved suffix.
			percentLabel.Text = ((int)((float)e.Value / (float)e.Max * 100f)).ToString() + StringResolver.GetString(1998642735);
		});
	}

	private void ShowStatus(string text)
	{
		ImageHelpers.InvokeSafely(this, delegate
		{
			statusLabel.Text = text;
			// Puts the bar back on a 0 to 100 scale until the phase's first progress event sets
			// its own maximum.
			progressBar.Maximum = 100;
			progressBar.Visible = percentLabel.Visible = statusLabel.Visible = true;
			Refresh();
		});
	}

	private void HideProgress()
	{
		ImageHelpers.InvokeSafely(this, HideProgressControls);
	}

	private void OnStatusChanged(object sender, EventArgs e)
	{
		ImageHelpers.InvokeSafely(this, UpdateStatusProgress);
	}

	private void OnInfoLabelResize(object sender, EventArgs e)
	{
		// Sizes the panel to the auto-sized layout plus its padding: a layout 78 high with padding
		// 4 top and bottom gives 86.
		infoPanel.Height = infoLayout.Height + infoPanel.Padding.Top + infoPanel.Padding.Bottom;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExportDiskPane));
		mainLayout = new TableLayoutPanel();
		progressBar = new MarqueeProgressBar();
		websiteUrlField = new DynamicFieldControl();
		urlSeparator = new SeparatorLabel();
		percentLabel = new UnderlineLabel(components);
		exportPathField = new DynamicFieldControl();
		statusLabel = new UnderlineLabel(components);
		infoPanel = new RoundedPanel();
		infoLayout = new TableLayoutPanel();
		infoPicture = new PictureBox();
		infoLabel = new UnderlineLabel(components);
		errorProvider = new ErrorProvider(components);
		mainLayout.SuspendLayout();
		infoPanel.SuspendLayout();
		infoLayout.SuspendLayout();
		((ISupportInitialize)infoPicture).BeginInit();
		((ISupportInitialize)errorProvider).BeginInit();
		SuspendLayout();
		Caption.Location = new Point(958, 12);
		StatusLabel.Location = new Point(958, 29);
		mainLayout.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
		mainLayout.ColumnCount = 4;
		mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
		mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
		mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
		mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
		mainLayout.Controls.Add(progressBar, 1, 6);
		mainLayout.Controls.Add(websiteUrlField, 1, 2);
		mainLayout.Controls.Add(urlSeparator, 1, 1);
		mainLayout.Controls.Add(percentLabel, 2, 5);
		mainLayout.Controls.Add(exportPathField, 1, 0);
		mainLayout.Controls.Add(statusLabel, 1, 5);
		mainLayout.Controls.Add(infoPanel, 1, 4);
		mainLayout.Location = new Point(20, 20);
		mainLayout.Margin = new Padding(20);
		mainLayout.MaximumSize = new Size(1068, 800);
		mainLayout.Name = StringResolver.GetString(1998642618);
		mainLayout.RowCount = 7;
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
		mainLayout.Size = new Size(1028, 435);
		mainLayout.TabIndex = 0;
		mainLayout.SetColumnSpan(progressBar, 2);
		progressBar.Dock = DockStyle.Top;
		progressBar.Location = new Point(200, 320);
		progressBar.Name = StringResolver.GetString(1998671690);
		progressBar.Size = new Size(626, 15);
		progressBar.TabIndex = 11;
		progressBar.Value = 0;
		progressBar.Visible = false;
		websiteUrlField.AutoComplete = true;
		websiteUrlField.AutoValidate = AutoValidate.Disable;
		websiteUrlField.IconSide = DynamicFieldControl.FieldState.Left;
		websiteUrlField.DefaultWidth = 200;
		mainLayout.SetColumnSpan(websiteUrlField, 2);
		websiteUrlField.FontLabelText = null;
		websiteUrlField.Dock = DockStyle.Fill;
		websiteUrlField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		websiteUrlField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998671497));
		websiteUrlField.Location = new Point(197, 120);
		websiteUrlField.Margin = new Padding(0, 6, 0, 16);
		websiteUrlField.Name = StringResolver.GetString(1998671531);
		websiteUrlField.AutoSelect = false;
		websiteUrlField.Size = new Size(632, 56);
		websiteUrlField.TabIndex = 37;
		websiteUrlField.Text = StringResolver.GetString(1998671171);
		urlSeparator.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
		mainLayout.SetColumnSpan(urlSeparator, 2);
		urlSeparator.TextColor = Color.FromArgb(68, 68, 68);
		urlSeparator.ImeMode = ImeMode.NoControl;
		urlSeparator.Location = new Point(197, 94);
		urlSeparator.Name = StringResolver.GetString(1998671195);
		urlSeparator.Size = new Size(632, 20);
		urlSeparator.TabIndex = 4;
		urlSeparator.Text = StringResolver.GetString(1998671195);
		urlSeparator.TextAlign = ContentAlignment.MiddleLeft;
		percentLabel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
		percentLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
		percentLabel.ForeColor = Color.FromArgb(64, 64, 64);
		percentLabel.Location = new Point(789, 297);
		percentLabel.Margin = new Padding(0);
		percentLabel.Name = StringResolver.GetString(1998671706);
		percentLabel.Size = new Size(40, 20);
		percentLabel.TabIndex = 1;
		percentLabel.Text = StringResolver.GetString(1998671989);
		percentLabel.TextAlign = ContentAlignment.MiddleRight;
		percentLabel.Visible = false;
		exportPathField.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
		exportPathField.AutoValidate = AutoValidate.Disable;
		exportPathField.IconSide = DynamicFieldControl.FieldState.Left;
		mainLayout.SetColumnSpan(exportPathField, 2);
		exportPathField.FontLabelText = null;
		exportPathField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		exportPathField.InputKind = DynamicFieldControl.EditorKind.FolderPath;
		exportPathField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998671209));
		exportPathField.Location = new Point(197, 8);
		exportPathField.Margin = new Padding(0, 8, 0, 20);
		exportPathField.Name = StringResolver.GetString(1998671117);
		exportPathField.Size = new Size(632, 56);
		exportPathField.TabIndex = 0;
		exportPathField.Text = StringResolver.GetString(1998671151);
		statusLabel.AutoSize = true;
		statusLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		statusLabel.ForeColor = Color.FromArgb(64, 64, 64);
		statusLabel.Location = new Point(197, 297);
		statusLabel.Margin = new Padding(0);
		statusLabel.Name = StringResolver.GetString(1998671471);
		statusLabel.Size = new Size(78, 17);
		statusLabel.TabIndex = 0;
		statusLabel.Text = StringResolver.GetString(1998671471);
		statusLabel.Visible = false;
		mainLayout.SetColumnSpan(infoPanel, 2);
		infoPanel.Controls.Add(infoLayout);
		infoPanel.Dock = DockStyle.Top;
		infoPanel.Location = new Point(197, 192);
		infoPanel.Margin = new Padding(0, 0, 0, 18);
		infoPanel.Name = StringResolver.GetString(1998671305);
		infoPanel.Padding = new Padding(4);
		infoPanel.Size = new Size(632, 87);
		infoPanel.TabIndex = 217;
		infoLayout.AutoSize = true;
		infoLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		infoLayout.BackColor = Color.Transparent;
		infoLayout.ColumnCount = 2;
		infoLayout.ColumnStyles.Add(new ColumnStyle());
		infoLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		infoLayout.Controls.Add(infoPicture, 0, 0);
		infoLayout.Controls.Add(infoLabel, 1, 0);
		infoLayout.Dock = DockStyle.Top;
		infoLayout.Location = new Point(4, 4);
		infoLayout.Name = StringResolver.GetString(1998671320);
		infoLayout.RowCount = 1;
		infoLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		infoLayout.Size = new Size(624, 78);
		infoLayout.TabIndex = 0;
		infoPicture.Anchor = AnchorStyles.None;
		infoPicture.BackColor = Color.Transparent;
		infoPicture.Image = ImageResources.GetBitmap194();
		infoPicture.Location = new Point(15, 15);
		infoPicture.Margin = new Padding(15);
		infoPicture.Name = StringResolver.GetString(1998671339);
		infoPicture.Size = new Size(48, 48);
		infoPicture.SizeMode = PictureBoxSizeMode.AutoSize;
		infoPicture.TabIndex = 16;
		infoPicture.TabStop = false;
		infoLabel.AutoSize = true;
		infoLabel.BackColor = Color.Transparent;
		infoLabel.Cursor = Cursors.Hand;
		infoLabel.Dock = DockStyle.Top;
		infoLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		infoLabel.ForeColor = Color.Black;
		infoLabel.Location = new Point(78, 0);
		infoLabel.Margin = new Padding(0);
		infoLabel.Name = StringResolver.GetString(1998710639);
		infoLabel.Padding = new Padding(0, 15, 15, 15);
		infoLabel.Size = new Size(546, 47);
		infoLabel.TabIndex = 216;
		infoLabel.Text = StringResolver.GetString(1998710639);
		infoLabel.Resize += OnInfoLabelResize;
		errorProvider.ContainerControl = this;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(mainLayout);
		Name = StringResolver.GetString(1998671353);
		Size = new Size(1068, 597);
		Controls.SetChildIndex(mainLayout, 0);
		Controls.SetChildIndex(StatusLabel, 0);
		Controls.SetChildIndex(Caption, 0);
		mainLayout.ResumeLayout(false);
		mainLayout.PerformLayout();
		infoPanel.ResumeLayout(false);
		infoPanel.PerformLayout();
		infoLayout.ResumeLayout(false);
		infoLayout.PerformLayout();
		((ISupportInitialize)infoPicture).EndInit();
		((ISupportInitialize)errorProvider).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	private void BuildFilesInBackground()
	{
		exportHandler.BuildFiles();
		// Goes back to the UI thread, because the next step shows a dialog and changes controls.
		ImageHelpers.InvokeSafely(this, ConfirmAndCopyFiles);
	}

	private void ConfirmAndCopyFiles()
	{
		try
		{
			// Searches the folder recursively for files matching the resolved pattern. If any
			// exist and the user cancels, the run ends with progress hidden. A failed search is
			// only logged, and the copy goes ahead.
			if (Directory.GetFiles(GetValue().ExportPath, StringResolver.GetString(1998636701), SearchOption.AllDirectories).Length != 0 && ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998671245)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				HideProgress();
				isExporting = false;
				return;
			}
		}
		catch (Exception ex)
		{
			Log.Add(ex, Log.LogLevel.Error);
		}
		ShowStatus(ControlLocalizer.Translate(StringResolver.GetString(1998671289)));
		// Discards any build-phase error, so only errors raised during the copy decide the
		// outcome.
		lastError = string.Empty;
		Task.Run(delegate
		{
			exportHandler.copyFiles(GetValue().ExportPath);
			ImageHelpers.InvokeSafely(this, OnCopyFinished);
		});
	}

	private void OnCopyFinished()
	{
		if (string.IsNullOrEmpty(lastError))
		{
			// On success the project records that it was exported and the local time of the
			// export.
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998670940)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			GetValue().ExportedToDisk = true;
			GetValue().ExportedToDiskDate = DateTime.Now;
			// The folder and the mark are the project's once the export is done, as the values
			// saved when it was confirmed; the pane stays open on a new copy.
			base.CanClose();
			base.Activate();
		}
		else
		{
			// The failure message puts the last error text between two resolved strings.
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998672290)) + Environment.NewLine + StringResolver.GetString(1998649586) + lastError + StringResolver.GetString(1998640563), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		HideProgress();
		isExporting = false;
	}

	private void SetProgressComplete()
	{
		// Fills the bar at the end of either phase, whatever maximum the events used.
		progressBar.Value = 100;
		progressBar.Maximum = 100;
		percentLabel.Text = StringResolver.GetString(1998670853);
	}

	private void HideProgressControls()
	{
		progressBar.Visible = percentLabel.Visible = statusLabel.Visible = false;
	}

	private void UpdateStatusProgress()
	{
		progressBar.Value = GetBusinessManager().WBE.Status;
		percentLabel.Text = GetBusinessManager().WBE.Status.ToString() + StringResolver.GetString(1998642735);
	}
}
