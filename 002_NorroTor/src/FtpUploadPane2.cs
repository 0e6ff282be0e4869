/*
 * Runs the FTP upload step of an export wizard: it builds files, creates remote folders and
 * uploads them through an FTPExportHandler, showing overall progress on a bar, a percent label and
 * the Windows taskbar, with one row per operation in an owner-drawn list. MovePrevious creates the
 * handler, subscribes to its events and starts the ListViewUpdater. SaveAsync then runs the build,
 * folder and upload sequence on a background task. Handler events are marshalled to the UI thread
 * or queued to the updater. ValidateRequest tears the handler down when the pane is left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.FTP;
using NorroTor.UI;
using Microsoft.WindowsAPICodePack.Taskbar;
using static PaneManager;

public sealed class FtpUploadPane2 : PaneHostControl
{
	/// <summary>
	/// Null until MovePrevious creates it, which is why ValidateRequest checks it before use.
	/// </summary>
	private FTPExportHandler _ftpHandler;
	/// <summary>
	/// Counts RetryErrors rounds in _ftpFinished; once it reaches 3, errors are remembered and the
	/// pane goes back to ExportInternet.
	/// </summary>
	private int _retryCalls;
	/// <summary>
	/// Holds queued add, update and remove states for operations and applies them to _ftpGuiList
	/// through CreateListViewItem and UpdateListViewItem.
	/// </summary>
	private ListViewUpdater<FTPOperation> _ftpList;

	private IContainer components;
	private Panel _listPanel;
	private UnderlineLabel _actionLabel;
	private StatusStrip _statusStrip;
	private ToolStripStatusLabel _statusLabelLeft;
	private ToolStripStatusLabel _statusLabelMiddle;
	private FlickerFreeListView _ftpGuiList;
	private ColumnHeader _columnFile;
	private ColumnHeader _columnProgress;
	private ColumnHeader _columnTransferred;
	private ColumnHeader _columnSize;
	private ColumnHeader _columnInfo;
	private ToolStripStatusLabel _statusLabelRight;
	private UnderlineLabel _percentLabel;
	private MarqueeProgressBar progressBar;

	/// <summary>
	/// Lets BeginInvoke run RaisePaneRequested on the UI thread from the background upload task.
	/// </summary>
	private delegate bool PaneChangeHandler(PaneEnum pane);

	public FtpUploadPane2()
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998683056));
		SetCanSave(false);
		SetCanClose(false);
		SetCanNavigate(false);
		_ftpList = new ListViewUpdater<FTPOperation>(CreateListViewItem, UpdateListViewItem);
		_ftpGuiList.HideSelection = true;
		// Restores the saved column widths, which ValidateRequest writes back on every navigation
		// request.
		ImageHelpers.ApplyColumnWidths(BLManager.GetInstance().GlobalSettings.UploadListColumns, _ftpGuiList);
	}

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.ExportInternetUpload;
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.ExportInternetComplete;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.ExportInternet;
	}

	public override bool IsHomeEnabled()
	{
		return false;
	}

	public override bool ValidateRequest(PaneNavigation button)
	{
		// Widths are saved first, so they persist even when the base check or the user refuses
		// navigation.
		ImageHelpers.SaveColumnWidths(BLManager.GetInstance().GlobalSettings.UploadListColumns, _ftpGuiList);
		if (!base.ValidateRequest(button))
		{
			return false;
		}
		if (_ftpHandler != null)
		{
			// The Yes/No question appears only while operations are pending; answering No keeps
			// the pane open.
			if (_ftpHandler.GetPendingOperations().Count > 0 && ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998671918)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return false;
			}
			if (button == PaneNavigation.Cancel)
			{
				_ftpHandler.Abort();
			}
			// On any accepted navigation, pending operations are remembered before the handler is
			// disposed and unsubscribed; only Cancel aborts first. The UI is then reset for the
			// next run.
			_ftpHandler.RememberPending();
			_ftpHandler.Dispose();
			_ftpHandler.OnProgress -= new FTPExportHandlerProgressEventHandler(_ftpProgress);
			_ftpHandler.OnNewOperation -= new FTPExportHandlerNewOperationEventHandler(_ftpNewOperation);
			_ftpHandler.OnUpdatedOperation -= new FTPExportHandlerUpdatedOperationEventHandler(_ftpUpdatedOperation);
			_ftpHandler.OnFinishedOperations -= new FTPExportHandlerFinishedOperationsEventHandler(_ftpFinished);
			_actionLabel.Text = String.Empty;
			progressBar.Value = 0;
			_percentLabel.Text = StringResolver.GetString(1998671989);
			_ftpGuiList.Items.Clear();
		}
		// Runs even when no handler exists, so the updater is stopped on every accepted
		// navigation.
		_ftpList.Stop(false);
		return true;
	}

	public override void MovePrevious()
	{
		this._ftpHandler = new FTPExportHandler(ImageHelpers.ConfirmAction);
		_ftpHandler.OnProgress += _ftpProgress;
		_ftpHandler.OnNewOperation += _ftpNewOperation;
		_ftpHandler.OnUpdatedOperation += _ftpUpdatedOperation;
		_ftpHandler.OnFinishedOperations += _ftpFinished;
		_ftpGuiList.Items.Clear();
		// Clearing the list before starting the updater keeps rows from an earlier run out of the
		// new one.
		_ftpList.Start(_ftpGuiList, 100);
	}

	public override async Task SaveAsync()
	{
		await base.SaveAsync();
		// Taskbar failures are swallowed so that the upload still starts.
		try
		{
			if (TaskbarManager.IsPlatformSupported)
			{
				TaskbarManager.Instance.SetOverlayIcon(Icon.FromHandle(ImageResources.GetBitmap477().GetHicon()), StringResolver.GetString(1998683037));
			}
		}
		catch
		{
		}
		SetActionText(ControlLocalizer.Translate(StringResolver.GetString(1998671579)));
		// Fire-and-forget: the sequence runs on a pool thread, and everything it reports reaches
		// the UI through invokes.
		_ = Task.Factory.StartNew(StartBuildingSourceAsync);
	}

	public override Task ApplyChangesAsync(PaneNavigation navigation)
	{
		try
		{
			if (TaskbarManager.IsPlatformSupported)
			{
				TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
				TaskbarManager.Instance.SetOverlayIcon(null, string.Empty);
			}
		}
		catch
		{
		}
		return base.ApplyChangesAsync(navigation);
	}

	/// <summary>
	/// Each stage checks Aborted, so an abort stops the chain silently. If CreateFolders fails
	/// without an abort, the user is warned and sent back to ExportInternet; UploadFiles is never
	/// reached.
	/// </summary>
	private async Task StartBuildingSourceAsync()
	{
		await _ftpHandler.BuildFiles();
		if (_ftpHandler.Aborted)
		{
			return;
		}
		SetActionText(ControlLocalizer.Translate(StringResolver.GetString(1998683087)));
		if (await _ftpHandler.CreateFolders() && !_ftpHandler.Aborted)
		{
			this.SetActionText(ControlLocalizer.Translate(StringResolver.GetString(1998683131)));
			await _ftpHandler.UploadFiles();
		}
		else if (!_ftpHandler.Aborted)
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998669029)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			BeginInvoke(new PaneChangeHandler(this.RaisePaneRequested), PaneEnum.ExportInternet);
		}
	}

	public override void HandleKeyDown(KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
			case Keys.Escape:
				this.RaisePaneRequested(PaneEnum.ExportInternet);
				break;
		}
		base.HandleKeyDown(e);
	}

	private void SetActionText(string txt)
	{
		if (_actionLabel != null)
		{
			// Marshals to the label's thread; Update repaints at once, because the upload keeps
			// running while the text changes.
			ImageHelpers.InvokeAsync(_actionLabel, () =>
			{
				_actionLabel.Text = txt;
				_actionLabel.Update();
			});
		}
	}

	private ListViewItem CreateListViewItem(FTPOperation op)
	{
		// Subitem order matches the columns: file, progress, transferred, size, info. Tag keeps
		// the operation for UpdateListViewItem.
		ListViewItem lvi = new ListViewItem(new string[] { op.Remote, StringResolver.GetString(1998593718), op.GetBytesTransferred(), op.GetFileSize(), string.Empty });
		lvi.Tag = op;
		return lvi;
	}

	private void UpdateListViewItem(ListViewItem lvi)
	{
		FTPOperation op = lvi.Tag as FTPOperation;
		// A failed operation gets only the error text in the info column. Its progress and
		// transferred values stay as they were.
		if (op.Error)
		{
			lvi.SubItems[4].Text = StringResolver.GetString(1998640730);
			return;
		}
		// Integer percent; for example 512 of 2048 bytes gives 25. A size of 0 gives 0 and avoids
		// dividing by zero.
		lvi.SubItems[1].Text = (op.FileSize > 0 ? (int)((op.BytesTransferred * 100) / op.FileSize) : 0).ToString();
		if (op.Type == FTPOperationType.Send)
		{
			lvi.SubItems[4].Text = StringResolver.GetString(1998682697) + op.GetBytesPerSecond() + StringResolver.GetString(1998640923) + op.GetRemaining() + StringResolver.GetString(1998640563);
		}
		else
		{
			// For operations other than Send, a fixed text replaces the rate and remaining time
			// when GetRemaining returns that particular value.
			if (!op.GetRemaining().Equals(StringResolver.GetString(1998682717)))
			{
				lvi.SubItems[4].Text = StringResolver.GetString(1998682728) + op.GetBytesPerSecond() + StringResolver.GetString(1998640923) + op.GetRemaining() + StringResolver.GetString(1998640563);
			}
			else
			{
				lvi.SubItems[4].Text = StringResolver.GetString(1998682750);
			}
		}
		lvi.SubItems[2].Text = op.GetBytesTransferred();
	}

	private void _ftpProgress(object sender, FTPExportHandlerProgressArgs args)
	{
		try
		{
			if (TaskbarManager.IsPlatformSupported)
			{
				// Max 0 clears taskbar progress, Value -1 makes it indeterminate, and anything
				// else shows Value out of Max.
				if (args.Max == 0)
				{
					TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
				}
				else if (args.Value == -1)
				{
					TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Indeterminate);
				}
				else
				{
					TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
					TaskbarManager.Instance.SetProgressValue(args.Value, args.Max);
				}
			}
		}
		catch
		{
		}
		ImageHelpers.InvokeAsync(this, () =>
		{
			// Maximum is assigned only when it changes, before Value, so the new value fits the
			// range.
			if (progressBar.Maximum != args.Max)
			{
				progressBar.Maximum = args.Max;
			}
			if (args.Value == -1)
			{
				progressBar.Indeterminate = true;
			}
			else
			{
				if (progressBar.Indeterminate)
				{
					progressBar.Indeterminate = false;
				}
				progressBar.Value = args.Value;
			}
			if (args.Value == -1)
			{
				_percentLabel.Text = string.Empty;
			}
			else
			{
				// For example, Value 30 and Max 120 give 25. Max 0 gives 0.
				double p = args.Max > 0 ? ((args.Value * 100.0) / args.Max) : 0;
				_percentLabel.Text = ((int)p).ToString() + StringResolver.GetString(1998642735);
			}
			_percentLabel.Update();
		});
	}

	private void _ftpNewOperation(object sender, FTPOperation op)
	{
		_ftpList.SetItemState(op, ListViewUpdater<FTPOperation>.ItemState.Add);
	}

	private void _ftpUpdatedOperation(object sender, FTPOperation op, bool gui)
	{
		// A successful update with gui set removes the row. Errors and other updates keep it and
		// refresh it.
		if (gui && !op.Error)
		{
			_ftpList.SetItemState(op, ListViewUpdater<FTPOperation>.ItemState.Remove);
		}
		else
		{
			_ftpList.SetItemState(op, ListViewUpdater<FTPOperation>.ItemState.Update);
		}
	}

	private void _ftpFinished(object sender, EventArgs arg)
	{
		// Events may arrive off the UI thread; the method re-enters itself there through
		// InvokeSafely.
		if (_ftpGuiList.InvokeRequired)
		{
			ImageHelpers.InvokeSafely(_ftpGuiList, () => _ftpFinished(sender, arg));
		}
		else
		{
			System.Threading.Thread.Sleep(100);
			_ftpHandler.EnsureConnection();
			if (_ftpHandler.NeedRetries())
			{
				// Values 0, 1 and 2 each trigger a retry round with a reset list, so at most three
				// rounds run before giving up.
				if (_retryCalls < 3)
				{
					_ftpList.ResetList();
					SetActionText(ControlLocalizer.Translate(StringResolver.GetString(1998682638)));
					_ftpHandler.RetryErrors();
					_retryCalls++;
				}
				else
				{
					_ftpHandler.RememberErrors();
					ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998682677)), MessageBoxButtons.OK, MessageBoxIcon.Stop);
					this.RaisePaneRequested(PaneEnum.ExportInternet);
				}
			}
			else
			{
				// Success stops the updater and goes to the completion pane.
				_ftpList.Stop(true);
				this.RaisePaneRequested(PaneEnum.ExportInternetComplete);
			}
		}
	}

	private void _ftpGuiList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
	{
		e.DrawDefault = true;
	}

	private void _ftpGuiList_DrawItem(object sender, DrawListViewItemEventArgs e)
	{
		// Only selected rows get a background fill here; the subitem handler draws the text.
		if ((e.State & ListViewItemStates.Selected) != 0)
		{
			e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
		}
	}

	private void _ftpGuiList_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
	{
		e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		if (e.ColumnIndex == 1)
		{
			// gray1 reserves room on the right for the widest percent text, and green1 is the
			// current text's width.
			int gray1 = (int)e.Graphics.MeasureString(StringResolver.GetString(1998670853), _ftpGuiList.Font).Width;
			int green1 = (int)e.Graphics.MeasureString((e.SubItem.Text + StringResolver.GetString(1998642735)), _ftpGuiList.Font).Width;
			using (SolidBrush brushBack = new SolidBrush(_ftpGuiList.BackColor))
			{
				using (SolidBrush brushFore = new SolidBrush(progressBar.ForeColor))
				{
					e.Graphics.FillRectangle(brushBack, e.Bounds.X + 4, e.Bounds.Y + 3, e.Bounds.Width - 8 - gray1 - 3, e.Bounds.Height - 7);
					// Track width is Width-8-gray1-3; for example 117-8-30-3=76, so 50 percent
					// fills 76*50/100-1=37 px. One particular text value draws the bar light gray.
					e.Graphics.FillRectangle((e.SubItem.Text != StringResolver.GetString(1998682848) ? brushFore : Brushes.LightGray), e.Bounds.X + 5, e.Bounds.Y + 4, (((e.Bounds.Width - 8 - gray1 - 3) * int.Parse(e.SubItem.Text)) / 100) - 1, e.Bounds.Height - 8);
					// The x position reduces to Left+Width-green1, which right-aligns the percent
					// text.
					e.Graphics.DrawString((e.SubItem.Text + StringResolver.GetString(1998642735)), _ftpGuiList.Font, Brushes.DimGray, e.Bounds.Left + e.Bounds.Width - gray1 + (gray1 - green1), e.Bounds.Top + 2);
				}
			}
		}
		else if (e.ColumnIndex == 4 && e.SubItem.Text.Equals(StringResolver.GetString(1998640730)))
		{
			e.Graphics.DrawString(e.SubItem.Text, _ftpGuiList.Font, Brushes.Red, e.Bounds.Left, e.Bounds.Top + 2);
		}
		else
		{
			e.DrawDefault = true;
		}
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
	/// Designer layout. OwnerDraw is turned on and the three Draw handlers are wired here. The
	/// column order must match the subitem indexes 1, 2 and 4 used in the update and draw code.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		_listPanel = new Panel();
		_ftpGuiList = new FlickerFreeListView();
		_columnFile = new ColumnHeader();
		_columnProgress = new ColumnHeader();
		_columnTransferred = new ColumnHeader();
		_columnSize = new ColumnHeader();
		_columnInfo = new ColumnHeader();
		_statusStrip = new StatusStrip();
		_statusLabelLeft = new ToolStripStatusLabel();
		_statusLabelMiddle = new ToolStripStatusLabel();
		_statusLabelRight = new ToolStripStatusLabel();
		_actionLabel = new UnderlineLabel(components);
		_percentLabel = new UnderlineLabel(components);
		progressBar = new MarqueeProgressBar();
		_listPanel.SuspendLayout();
		_statusStrip.SuspendLayout();
		SuspendLayout();
		Caption.Location = new Point(958, 12);
		StatusLabel.Location = new Point(958, 29);
		_listPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		_listPanel.BorderStyle = BorderStyle.FixedSingle;
		_listPanel.Controls.Add(_ftpGuiList);
		_listPanel.Controls.Add(_statusStrip);
		_listPanel.Location = new Point(18, 81);
		_listPanel.Margin = new Padding(20, 10, 20, 20);
		_listPanel.Name = StringResolver.GetString(1998682862);
		_listPanel.Size = new Size(1030, 496);
		_listPanel.TabIndex = 12;
		_ftpGuiList.BackColor = Color.FromArgb(252, 252, 252);
		_ftpGuiList.BorderStyle = BorderStyle.None;
		_ftpGuiList.Columns.AddRange(new ColumnHeader[]
		{
			_columnFile,
			_columnProgress,
			_columnTransferred,
			_columnSize,
			_columnInfo
		});
		_ftpGuiList.Dock = DockStyle.Fill;
		_ftpGuiList.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		_ftpGuiList.FullRowSelect = true;
		_ftpGuiList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		_ftpGuiList.HideSelection = false;
		_ftpGuiList.Location = new Point(0, 0);
		_ftpGuiList.Margin = new Padding(0);
		_ftpGuiList.MultiSelect = false;
		_ftpGuiList.Name = StringResolver.GetString(1998689655);
		_ftpGuiList.OwnerDraw = true;
		_ftpGuiList.Size = new Size(1028, 472);
		_ftpGuiList.TabIndex = 0;
		_ftpGuiList.UseCompatibleStateImageBehavior = false;
		_ftpGuiList.View = View.Details;
		_ftpGuiList.DrawColumnHeader += _ftpGuiList_DrawColumnHeader;
		_ftpGuiList.DrawItem += _ftpGuiList_DrawItem;
		_ftpGuiList.DrawSubItem += _ftpGuiList_DrawSubItem;
		_columnFile.Name = StringResolver.GetString(1998682872);
		_columnFile.Text = StringResolver.GetString(1998682872);
		_columnFile.Width = 324;
		_columnProgress.Name = StringResolver.GetString(1998682767);
		_columnProgress.Text = StringResolver.GetString(1998682767);
		_columnProgress.Width = 117;
		_columnTransferred.Name = StringResolver.GetString(1998682781);
		_columnTransferred.Text = StringResolver.GetString(1998682781);
		_columnTransferred.Width = 70;
		_columnSize.Name = StringResolver.GetString(1998682799);
		_columnSize.Text = StringResolver.GetString(1998682799);
		_columnSize.Width = 75;
		_columnInfo.Name = StringResolver.GetString(1998682434);
		_columnInfo.Text = StringResolver.GetString(1998682434);
		_columnInfo.Width = 125;
		_statusStrip.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		_statusStrip.Items.AddRange(new ToolStripItem[]
		{
			_statusLabelLeft,
			_statusLabelMiddle,
			_statusLabelRight
		});
		_statusStrip.Location = new Point(0, 472);
		_statusStrip.Name = StringResolver.GetString(1998630291);
		_statusStrip.Size = new Size(1028, 22);
		_statusStrip.SizingGrip = false;
		_statusStrip.TabIndex = 1;
		_statusLabelLeft.AutoSize = false;
		_statusLabelLeft.BackColor = Color.Transparent;
		_statusLabelLeft.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		_statusLabelLeft.ImageAlign = ContentAlignment.MiddleLeft;
		_statusLabelLeft.ImageScaling = ToolStripItemImageScaling.None;
		_statusLabelLeft.ImageTransparentColor = Color.Magenta;
		_statusLabelLeft.Name = StringResolver.GetString(1998682450);
		_statusLabelLeft.Size = new Size(160, 17);
		_statusLabelLeft.TextAlign = ContentAlignment.MiddleLeft;
		_statusLabelMiddle.AutoSize = false;
		_statusLabelMiddle.BackColor = Color.Transparent;
		_statusLabelMiddle.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		_statusLabelMiddle.ImageAlign = ContentAlignment.MiddleLeft;
		_statusLabelMiddle.ImageScaling = ToolStripItemImageScaling.None;
		_statusLabelMiddle.ImageTransparentColor = Color.Magenta;
		_statusLabelMiddle.Name = StringResolver.GetString(1998682475);
		_statusLabelMiddle.Size = new Size(160, 17);
		_statusLabelMiddle.TextAlign = ContentAlignment.MiddleLeft;
		_statusLabelRight.AutoSize = false;
		_statusLabelRight.BackColor = Color.Transparent;
		_statusLabelRight.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		_statusLabelRight.Name = StringResolver.GetString(1998682489);
		_statusLabelRight.Size = new Size(160, 17);
		_actionLabel.AutoSize = true;
		_actionLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		_actionLabel.Location = new Point(17, 20);
		_actionLabel.Margin = new Padding(3, 20, 3, 0);
		_actionLabel.Name = StringResolver.GetString(1998682376);
		_actionLabel.Size = new Size(94, 17);
		_actionLabel.TabIndex = 2;
		_actionLabel.Text = StringResolver.GetString(1998682376);
		_percentLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		_percentLabel.BackColor = Color.Transparent;
		_percentLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		_percentLabel.Location = new Point(1013, 20);
		_percentLabel.Name = StringResolver.GetString(1998682402);
		_percentLabel.Size = new Size(35, 17);
		_percentLabel.TabIndex = 3;
		_percentLabel.Text = StringResolver.GetString(1998671989);
		_percentLabel.TextAlign = ContentAlignment.MiddleRight;
		progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		progressBar.Location = new Point(18, 45);
		progressBar.Name = StringResolver.GetString(1998600597);
		progressBar.Size = new Size(1030, 20);
		progressBar.TabIndex = 13;
		progressBar.Value = 0;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(_actionLabel);
		Controls.Add(_listPanel);
		Controls.Add(_percentLabel);
		Controls.Add(progressBar);
		Name = StringResolver.GetString(1998682418);
		Size = new Size(1068, 597);
		Controls.SetChildIndex(progressBar, 0);
		Controls.SetChildIndex(StatusLabel, 0);
		Controls.SetChildIndex(Caption, 0);
		Controls.SetChildIndex(_percentLabel, 0);
		Controls.SetChildIndex(_listPanel, 0);
		Controls.SetChildIndex(_actionLabel, 0);
		_listPanel.ResumeLayout(false);
		_listPanel.PerformLayout();
		_statusStrip.ResumeLayout(false);
		_statusStrip.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
