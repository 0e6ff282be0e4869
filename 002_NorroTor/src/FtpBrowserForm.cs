/*
 * Runs a modal WinForms dialog that browses a remote server through an FTPEngine and one shared
 * browsing connection, and queues uploads and downloads. The constructor creates the engine,
 * subscribes to its progress and finished events and waits for a connection. Load then moves into
 * the base directory and fills the remote list. Toolbar actions run directly on ftpConnection and
 * then reload the list. Transfers add FTPOperation rows to queueListView, and engine callbacks,
 * marshalled to the UI thread, update or remove those rows under queueLock. With
 * MaxSimultaneousConnections of 1, the browsing connection is released while transfers run and
 * reacquired in OnOperationsFinished; OK writes the current directory back to settings.InitialDir.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Microsoft.WindowsAPICodePack.Taskbar;
using Rebex;
using Rebex.IO;
using Rebex.Net;

using NorroTor.BL.Project.Common;
using NorroTor.BL.Core.FileCreation.FTP;
using NorroTor.BL.Core.Helpers.FileBrowser;



public sealed class FtpBrowserForm : Form
{
	// ----------------------------------------------------------------------
	// PRIVATE fields

	private FTPEngine ftpEngine = null;
	/// <summary>
	/// Browsing connection used by every toolbar action; null when connecting failed, after
	/// closing, or while a single-connection transfer holds the engine's only connection.
	/// </summary>
	private FTPConnection ftpConnection = null;

	/// <summary>
	/// Binary semaphore (initial and maximum count 1) serialising access to queueListView.Items
	/// between adding rows and the progress handler that removes them.
	/// </summary>
	private Semaphore queueLock = null;
	/// <summary>
	/// Remote directories that received a finished upload since the last OnOperationsFinished,
	/// which reloads the list if the current directory is among them and then clears this.
	/// </summary>
	private List<string> changedDirectories = null;

	private InfoFTPSettings settings = null;
	/// <summary>
	/// Set once by the constructor from whether WaitConnection returned null; callers read it
	/// through IsConnectionFailed.
	/// </summary>
	private bool connectionFailed = false;

	// ----------------------------------------------------------------------
	// CONTROLS

	private IContainer components;
	private Panel contentPanel;
	private RoundedButton okButton;
	private RoundedButton cancelButton;
	private SplitContainer splitContainer;
	private ListView remoteListView;
	private ColumnHeader fileNameColumn;
	private ColumnHeader fileSizeColumn;
	private ColumnHeader modifiedDateColumn;
	private Panel pathPanel;
	private UnderlineLabel pathLabel;
	private UnderlineLabel pathCaptionLabel;
	private ToolStrip toolStrip;
	private ToolStripButton parentDirectoryButton;
	private ToolStripButton refreshButton;
	private ToolStripSeparator toolStripSeparator1;
	private ToolStripButton createDirectoryButton;
	private ToolStripButton removeButton;
	private ToolStripSeparator toolStripSeparator2;
	private ToolStripButton renameButton;
	private ToolStripSeparator toolStripSeparator3;
	private ToolStripButton uploadButton;
	private ToolStripButton downloadButton;
	private ToolStripSeparator toolStripSeparator4;
	private ToolStripButton listViewButton;
	private ToolStripButton detailsViewButton;
	private TabControl bottomTabControl;
	private TabPage logTabPage;
	private RichTextBox logTextBox;
	private TabPage queueTabPage;
	private ListView queueListView;
	private ColumnHeader operationColumn;
	private ColumnHeader percentColumn;
	private ColumnHeader transferredColumn;
	private ColumnHeader sizeColumn;
	private ColumnHeader infoColumn;
	private TableLayoutPanel layoutPanel;
	private UnderlineLabel titleLabel;
	private ImageList fileImageList;

	// ----------------------------------------------------------------------
	// PUBLIC interface

	public FtpBrowserForm(InfoFTPSettings ftpSettings)
	{
		// Controls must exist before localisation and the setup below touch them.
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999434160));

		// init tool strip
		toolStrip.Renderer = new CompactToolStripRenderer();

		// init images
		fileImageList.Images.Add(ImageResources.GetBitmap146());
		// Image order matters: RefreshList uses index 0 for directories and 1 for files.
		fileImageList.Images.Add(ImageResources.GetBitmap160());

		// init UI
		splitContainer.SplitterWidth				= 2;

		// init helpers
		queueLock								= new Semaphore(1, 1);
		// An upload can finish before any other list access, so the list is created here rather
		// than lazily.
		changedDirectories						= new List<string>();

		// init FTP connection --------------------------------------------------------

		settings								= ftpSettings;
		// The engine raises progress and completion events that may arrive off the UI thread; both
		// handlers re-invoke themselves on the UI thread.
		ftpEngine								= new FTPEngine(settings, ImageHelpers.ConfirmAction);
		ftpEngine.OnTransferProgress			+= this.OnTransferProgressChanged;
		ftpEngine.OnFinishOperations			+= this.OnOperationsFinished;

		// A null result marks a failed connection: the warning is shown and Load skips all remote
		// work.
		ftpConnection							= ftpEngine.WaitConnection();

		// ----------------------------------------------------------------------------

		if (ftpConnection == null)
		{
			ImageHelpers.ShowMessage(
				ControlLocalizer.Translate(StringResolver.GetString(1998668609)),
				MessageBoxButtons.OK,
				MessageBoxIcon.Warning);
		}

		SetConnectionFailed(ftpConnection == null);
	}

	/// <summary>
	/// Returns the directory written back by okButton_Click, or the original setting if OK was not
	/// pressed.
	/// </summary>
	public string GetInitialDirectory()
	{
		return settings.InitialDir;
	}

	public bool IsConnectionFailed()
	{
		return connectionFailed;
	}

	private void SetConnectionFailed(bool failed)
	{
		connectionFailed = failed;
	}

	// ----------------------------------------------------------------------
	// WINDOWS event handlers

	private void FtpBrowserForm_Paint(object sender, PaintEventArgs e)
	{
		// Clears the form and draws a 1-pixel frame just outside contentPanel: with the panel at
		// (13,4) sized 808x542, the rectangle is (12,3) sized 809x543, whose edges land at x 12
		// and 821, one pixel beyond each panel edge.
		e.Graphics.Clear(BackColor);
		Pen borderPen = new Pen(Color.FromArgb(229, 229, 229));
		
		try 
		{
            e.Graphics.DrawRectangle(borderPen, new Rectangle(contentPanel.Left - 1, contentPanel.Top - 1, contentPanel.Width + 1, contentPanel.Height + 1));
        }
        finally
        {
			borderPen.Dispose();
		}
   }

	private void FtpBrowserForm_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);

		// Re-enables the browsing panel and empties queue and log before any remote work is shown.
		ImageHelpers.InvokeSafely(this, this.ResetView);

		// test remote FTP connection, change to original dir, and notify parent if error

		if (ftpConnection != null) 
		{
			// Runs only with a live connection; the server's own start directory is read first.
			ImageHelpers.InvokeSafely(this, delegate()
			{
				string currentDir = ftpConnection.GetCurrentDirectory();

				if (!string.IsNullOrEmpty(settings.BaseDir) && !Equals(settings.BaseDir, currentDir))
				{
					// A current directory nested under BaseDir (BaseDir followed by the resolved
					// separator string, added only when BaseDir lacks it) is kept; any other
					// directory is replaced by BaseDir.
					if (currentDir.StartsWith(settings.BaseDir + (settings.BaseDir.EndsWith(StringResolver.GetString(1998628959)) ? string.Empty : StringResolver.GetString(1998628959))) == false) 
					{
						ftpConnection.ChangeDirectory(settings.BaseDir);
					}
				}

				// The engine's CurrentDirectory is the prefix for every upload and download path,
				// so it is synced with the server here and after each directory change.
				ftpEngine.CurrentDirectory			= ftpConnection.GetCurrentDirectory();

				pathLabel.Text						= ftpEngine.CurrentDirectory;
				// From here on, Rebex log messages at error level are appended to logTextBox,
				// capped at its MaxLength.
				ftpConnection.LogWriter				= new RichTextBoxLogWriter(logTextBox, logTextBox.MaxLength, LogLevel.Error);
				// The parent button is disabled only while sitting exactly at a configured
				// BaseDir.
				parentDirectoryButton.Enabled		= (String.IsNullOrEmpty(settings.BaseDir) || !Equals(settings.BaseDir, ftpEngine.CurrentDirectory));

				RefreshList();
			});
		}

		try
		{
			// Resets taskbar progress and overlay; any exception is swallowed so a missing taskbar
			// feature cannot abort Load.
			if (TaskbarManager.IsPlatformSupported) 
			{
				ImageHelpers.InvokeSafely(this, delegate()
				{
					TaskbarManager.Instance.SetProgressValue(0, 100);
					TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
					TaskbarManager.Instance.SetOverlayIcon(null, string.Empty);
				});
			}
		}
		catch
		{
		}
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		if (ftpEngine != null)
		{
			// The dialog result comes from okButton's DialogResult, so this only has to store the
			// browsed directory for the caller.
			if (!ftpEngine.CurrentDirectory.Equals(settings.InitialDir)) 
			{
				settings.InitialDir = ftpEngine.CurrentDirectory;
			}
		}
	}

	private void FtpBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (ftpEngine != null)
		{
			// isLast stays true only if the queue is empty or every row has failed; any non-failed
			// row means a transfer is still pending, so closing asks for confirmation.
			bool isLast = true;

			foreach (ListViewItem item in queueListView.Items)
			{
				if (((FTPOperation) item.Tag).Error == false) 
				{
					isLast = false;
				}
			}

			if (queueListView.Items.Count > 0 && isLast == false)
			{
				if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998671918)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}
		}

		// release all open connections
		if (ftpEngine != null)
		{
			try
			{
				// The engine is disposed before the browsing connection is disconnected; failures
				// are ignored so the form always closes.
				ftpEngine.Dispose();

				if (ftpConnection != null)
				{
					ftpConnection.Disconnect();
				}

				ftpConnection = null;
			}
			catch
			{ 
				// silent catch
			}
		}
	}

	/// <summary>
	/// Moves into a directory and reloads; the same resolved string parentDirectoryButton passes is
	/// refused while at BaseDir, so the user cannot climb above it.
	/// </summary>
	private void ChangeRemoteDirectory(string directory)
	{
		// test if dir is allowed
		if (!string.IsNullOrEmpty(settings.BaseDir) && Equals(settings.BaseDir, ftpEngine.CurrentDirectory) && Equals(directory, StringResolver.GetString(1998669802)))
		{
			return;
		}

		try
		{
			ftpConnection.ChangeDirectory(directory);
			// The path is re-read from the server rather than composed locally, so relative names
			// resolve the server's way.
			ftpEngine.CurrentDirectory = ftpConnection.GetCurrentDirectory();

			RefreshList();
		}
		catch
		{
			// On failure the engine keeps its previous directory; focus and the parent button
			// state are still updated below.
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999193409)) + StringResolver.GetString(1999433801), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		remoteListView.Focus();
		parentDirectoryButton.Enabled = (String.IsNullOrEmpty(settings.BaseDir) || !Equals(settings.BaseDir, ftpEngine.CurrentDirectory)); 
	}

	public void RefreshList()
	{
		RefreshList(false);
	}

	/// <summary>
	/// Fetches the listing, sorts it with FTPListComparer and rebuilds every row; each row's Tag is
	/// its FileSystemItem, and the list's own Tag holds the whole collection.
	/// </summary>
	public void RefreshList(bool forceReload)
	{
		try
		{
			// load remote server
			FileSystemItemCollection remote = ftpConnection.GetList();

			remote.Sort(new FTPListComparer());

			// fill of list
			remoteListView.Items.Clear();
			// If GetList throws, execution never reaches here and the previous rows stay visible.
			pathLabel.Text = string.Empty;
			pathLabel.Text = ftpConnection.GetCurrentDirectory();

			foreach (FileSystemItem f in remote)
			{ 
				DateTime date;

				FtpItem f1 = f as FtpItem;
				if (f1 != null) 
				{
					// Server times are shifted by TimeDifference hours: a file modified at 10:00
					// with a difference of -2 shows 08:00.
					date = f1.Modified.AddHours(settings.TimeDifference);
				}
				else
				{
					SftpItem f2 = f as SftpItem;
					if (f2 != null)
					{
						date = f2.Modified.AddHours(settings.TimeDifference);
					}
					else
					{
						// Items of other types with no LastWriteTime show the current local time.
						date = f.LastWriteTime.HasValue ? f.LastWriteTime.Value.AddHours(settings.TimeDifference) : DateTime.Now;
					}
				}

				var item = new ListViewItem(new string[] { 
					f.Name,
					ImageHelpers.FormatByteSize(f.Length, new string[] { StringResolver.GetString(1999433834), StringResolver.GetString(1999433841), StringResolver.GetString(1999433854), StringResolver.GetString(1999433735) }),
					date.ToString()
				}, (!f.IsDirectory ? 1 : 0));
				
				// Remove, download, double-click and download-enable logic all read the item back
				// from this Tag.
				item.Tag = f;
				
				remoteListView.Items.Add(item);
			}

			remoteListView.Tag = remote;
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999193409)) + StringResolver.GetString(1999433740), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}

	public void LogException(Exception exception)
	{
		// A null exception logs only the prefix string.
		LogMessage(StringResolver.GetString(1999433773) + (exception != null ? exception.ToString() : null), RichTextBoxLogWriter.ColorRed);
	}

	public void LogMessage(string message, Color color)
	{
		// Touches controls directly, so it must run on the UI thread; switching tab and focusing
		// makes the appended text visible.
		bottomTabControl.SelectedTab = logTabPage;

		logTextBox.Focus();
		logTextBox.SelectionColor = color;
		logTextBox.AppendText(message + StringResolver.GetString(1998770568));
	}

	// ----------------------------------------------------------------------
	// TOOL STRIP event handlers

	private void refreshButton_Click(object sender, EventArgs e)
	{
		RefreshList(true);
	}

	private void removeButton_Click(object sender, EventArgs e)
	{
		// With nothing selected no confirmation is shown.
		if (remoteListView.SelectedItems.Count == 0)
		{
			return;
		}

		if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999433786)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			Cursor = Cursors.WaitCursor;

			try
			{
				// The first failing removal stops the loop and skips the reload; items already
				// removed stay removed.
				foreach (ListViewItem item in remoteListView.SelectedItems) 
				{
					ftpConnection.Remove(((FileSystemItem) item.Tag).Name, ((FileSystemItem) item.Tag).IsDirectory);
				}

				RefreshList(true);
			}
			catch
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999193409)) + StringResolver.GetString(1999433949), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// Reached after both success and a handled failure, so the wait cursor never sticks.
			Cursor = Cursors.Default;
		}
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		// Delete, F2 and F5 are always consumed, even when their action is disabled or there is no
		// connection; Enter is consumed only while the remote list has focus, where it opens the
		// selection or, with nothing selected, presses OK.
		switch (keyData)
		{
			case Keys.Delete:
				if (remoteListView.Enabled && ftpConnection != null)
				{
					if (removeButton.Enabled)
					{
						removeButton.PerformClick();
					}
				}
				return true;

			case Keys.F2:
				if (remoteListView.Enabled && ftpConnection != null)
				{
					if (renameButton.Enabled)
					{
						renameButton.PerformClick();
					}
				}
				return true;

			case Keys.Enter:
				if (remoteListView.ContainsFocus)
				{
					if (remoteListView.SelectedItems.Count > 0)
					{
						if (remoteListView.Enabled && ftpConnection != null)
						{
							remoteListView_DoubleClick(this, EventArgs.Empty);
						}
					}
					else
					{
						okButton.PerformClick();
					}

					return true;
				}
				break;

			case Keys.F5:
				if (remoteListView.Enabled && ftpConnection != null)
				{
					if (refreshButton.Enabled)
					{
						refreshButton.PerformClick();
					}
				}
				return true;
		}

		return base.ProcessCmdKey(ref msg, keyData);
	}

	private void createDirectoryButton_Click(object sender, EventArgs e)
	{
		string createDir = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1999433969)), ControlLocalizer.Translate(StringResolver.GetString(1999433883)));
		
		// An empty or cancelled input creates nothing.
		if (!string.IsNullOrEmpty(createDir))
		{
			try
			{
				ftpConnection.CreateDirectory(createDir);
				RefreshList(true);
			}
			catch
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999193409)) + StringResolver.GetString(1999433537), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}

	private void remoteListView_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Download is enabled only when at least one item is selected and none of them is a
		// directory.
		if (remoteListView.SelectedItems.Count == 0)
		{
			downloadButton.Enabled = false;
			return;
		}

		downloadButton.Enabled = true;

		foreach (ListViewItem item in remoteListView.SelectedItems)
		{
			if (((FileSystemItem) item.Tag).IsDirectory)
			{
				downloadButton.Enabled = false;
			}
		}
	}

	private void remoteListView_DoubleClick(object sender, EventArgs e)
	{
		// Only a single selected directory navigates; files and multiple selections are ignored.
		if (remoteListView.SelectedItems.Count == 1)
		{
			if (((FileSystemItem) remoteListView.SelectedItems[0].Tag).IsDirectory) 
			{
				ChangeRemoteDirectory(((FileSystemItem) remoteListView.SelectedItems[0].Tag).Name);
			}
		}
	}

	private void parentDirectoryButton_Click(object sender, EventArgs e)
	{
		ChangeRemoteDirectory(StringResolver.GetString(1998669802));
	}

	private void renameButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (remoteListView.SelectedItems.Count == 0) 
			{
				return;
			}

			ListViewItem item = remoteListView.SelectedItems[0];

			// Only the first selected item is renamed, identified by its displayed name.
			string renameItem = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1999433570)), item.Text);
		
			// An unchanged name sends no request.
			if (!string.IsNullOrEmpty(renameItem) && renameItem != item.Text)
			{
				ftpConnection.Rename(item.Text, renameItem);
				RefreshList(true);
			}

			remoteListView.Focus();

		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999193409)) + StringResolver.GetString(1999433477), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}

	private void uploadButton_Click(object sender, EventArgs e)
	{
		// select files
		List<FileBrowserSection> filters = new List<FileBrowserSection>() { FileBrowserSection.Computer };

		// Opens the local file picker limited to the Computer section with multiple selection
		// allowed.
		FileBrowserForm frm = FileBrowserForm.CreateDialog(null, filters, true, null);
			
		if (frm.ShowDialog() == DialogResult.OK)
		{
			// select queue
			bottomTabControl.SelectedTab = queueTabPage;

			// test for simultaneous connections and close if needed
			if (settings.MaxSimultaneousConnections == 1) 
			{
				splitContainer.Panel1.Enabled = false;

				ftpEngine.ReleaseConnection(ftpConnection);
				ftpConnection = null;
			}

			// clear all records if no error occures
			bool isLast = true;
			
			// Old rows are cleared only when all of them are failed rows, so pending transfers
			// keep their rows.
			foreach (ListViewItem item in queueListView.Items)
			{
				if (((FTPOperation) item.Tag).Error == false) 
				{
					isLast = false;
				}
			}

			if (isLast) 
			{
				queueListView.Items.Clear();
			}

			// disable operation buttons if last transfer
			if (frm.GetResults().Count > 0)
			{
				// Remove and rename stay disabled until OnOperationsFinished re-enables them.
				removeButton.Enabled = false;
				renameButton.Enabled = false;
			}
			
			foreach (string path in frm.GetResults())
			{
				// The remote target is the engine's current directory, the resolved separator
				// string and the local file name.
				FTPOperation operation = ftpEngine.UploadFile(path, ftpEngine.CurrentDirectory + StringResolver.GetString(1998628959) + Path.GetFileName(path), null);

				ListViewItem progress  = new ListViewItem(new string[] { 
					Path.GetFileName(path),
					StringResolver.GetString(1998593718),
					operation.GetBytesTransferred(),
					operation.GetFileSize(),
					string.Empty
				});

				progress.Tag					= operation;

				// Locked because the progress handler may remove rows concurrently.
				queueLock.WaitOne();
				queueListView.Items.Add(progress);
				queueLock.Release();
			}
		}
	}

	private void downloadButton_Click(object sender, EventArgs e)
	{
		if (remoteListView.SelectedItems.Count > 0)
		{
			string folderName = string.Empty;

			// The picker starts at the desktop; cancelling starts nothing.
			if (ImageHelpers.ShowFolderPicker(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), out folderName))
			{
				// select queue
				bottomTabControl.SelectedTab = queueTabPage;

				// test for simultaneous connections and close if needed
				if (settings.MaxSimultaneousConnections == 1) 
				{
					splitContainer.Panel1.Enabled = false;

					ftpEngine.ReleaseConnection(ftpConnection);
					ftpConnection = null;
				}
				
				// disable operation buttons if last transfer
				if (remoteListView.SelectedItems.Count > 0)
				{
					removeButton.Enabled = false;
					renameButton.Enabled = false;
				}

				foreach (ListViewItem item in remoteListView.SelectedItems)
				{
					string fileName = ((FileSystemItem) item.Tag).Name;
					long fileSize	= ((FileSystemItem) item.Tag).Length;

					// Empty names, "." , ".." and names containing characters from
					// GetInvalidFileNameChars, which includes directory separators, are skipped
					// without a queue row.
					if (!IsPlainFileName(fileName))
					{
						continue;
					}

					// The local path is folderName concatenated directly with the file name.
					FTPOperation operation = ftpEngine.DownloadFile(ftpEngine.CurrentDirectory + StringResolver.GetString(1998628959) + fileName, 
						folderName + fileName, fileSize, null);
				
					ListViewItem progress = new ListViewItem(new string[] { 
						fileName,
						StringResolver.GetString(1998593718),
						operation.GetBytesTransferred(),
						operation.GetFileSize(),
						string.Empty
					});

					progress.Tag			= operation;

					queueLock.WaitOne();
					queueListView.Items.Add(progress);
					queueLock.Release();
				}
			}
		}
	}

	/// <summary>
	/// Updates the queue row of the reporting operation; calls from a worker thread are re-posted
	/// to the UI thread and return at once.
	/// </summary>
	public void OnTransferProgressChanged(object sender, FTPConnectionTransferProgressArgs e)
	{
		if (sender is FTPOperation)
		{
			// operation
			var operation = (FTPOperation) sender;

			// progress
			// see: http://stackoverflow.com/questions/661561/how-do-i-update-the-gui-from-another-thread-in-c
			if (queueListView.InvokeRequired) 
			{ 
				ImageHelpers.InvokeSafely(this, delegate() { this.OnTransferProgressChanged(sender, e); });
				return;
			}

			// empty response
			ListViewItem progress = null;
			
			queueLock.WaitOne();
			
			// Rows are matched by reference against the operation stored in their Tag.
			for (int i = 0; i < queueListView.Items.Count && progress == null; i++)
			{ 
				if (queueListView.Items[i].Tag == operation)
				{
					progress = queueListView.Items[i];
				}
			}

			queueLock.Release();

			// If coundnt found: wrong control. 
			// We just ignore this because it can happens when closeing the form
			if (progress != null)
			{
				// when error
				if (operation.Error)
				{
					// A failed row gets the resolved error text, which DrawSubItem paints red; it
					// stays in the queue, so FormClosing and later uploads treat it as failed.
					progress.SubItems[4].Text = StringResolver.GetString(1998640730);
					return;
				}

				// when finished
				if (e.Finished)
				{ 
					// Finished rows are removed under the lock; uploads record their remote
					// directory for the reload check in OnOperationsFinished.
					queueLock.WaitOne();
					queueListView.Items.Remove(progress);
				
					if (operation.Type == FTPOperationType.Upload) 
					{
						changedDirectories.Add(operation.RemoteDirectory);
					}

					queueLock.Release();
					return;
				}

				// update single rows
				progress.SubItems[1].Text = (operation.FileSize > 0 ? (int) (operation.BytesTransferred * 100 / operation.FileSize) : 0) + ""; 
			
				if (operation.Type == FTPOperationType.Download) 
				{
					progress.SubItems[4].Text = StringResolver.GetString(1998682697) + operation.GetBytesPerSecond() + StringResolver.GetString(1998640923) + operation.GetRemaining() + StringResolver.GetString(1998640563);
				}
				else 
				{
					progress.SubItems[4].Text = StringResolver.GetString(1998682728) + operation.GetBytesPerSecond() + StringResolver.GetString(1998640923) + operation.GetRemaining() + StringResolver.GetString(1998640563);
				}

				progress.SubItems[2].Text = operation.GetBytesTransferred();
			}
		}
	}

	private void OnOperationsFinished(object sender, EventArgs e)
	{
		// http://stackoverflow.com/questions/1265069/invoke-of-method-that-contains-either-var-or-default-operator
		// Need to cache local variables because invoking method (delegate) is in different thread, 
		// so references (sender and e) are not usable in delegate.
		object x1 = sender;
		// Copies of sender and e are captured for the re-posted delegate.
		EventArgs x2 = e;

		// http://stackoverflow.com/questions/661561/how-do-i-update-the-gui-from-another-thread-in-c
		if (queueListView.InvokeRequired) 
		{
			ImageHelpers.InvokeSafely(queueListView, delegate() { this.OnOperationsFinished(x1, x2); });
			return;
		}

		// test for simultaneous connections and enable
		if (settings.MaxSimultaneousConnections == 1) 
		{
			splitContainer.Panel1.Enabled = true;
			// Reacquires a browsing connection only in single-connection mode, where it was
			// released when the transfers started.
			ftpConnection = ftpEngine.WaitConnection();
		}

		// enable buttons
		removeButton.Enabled = true;
		// Re-enables what upload and download disabled while queueing.
		renameButton.Enabled = true;

		// processing events are not allowed in OnFinishOperations event handler,
		// so do that events manually
		Application.DoEvents();

		// ensure connection
		ftpConnection.EnsureConnection(true);
		
		// reload view contents if changed
		if (changedDirectories.Contains(ftpEngine.CurrentDirectory))
		{
			// For example, an upload into the directory being viewed forces a reload, while
			// uploads elsewhere leave the list as is.
			RefreshList(true);
		}

		// clean changeable dir cache
		changedDirectories.Clear();
	}

	/// <summary>
	/// True for a non-empty name other than "." or ".." that contains no invalid file-name
	/// character.
	/// </summary>
	private static bool IsPlainFileName(string name)
	{
		return !string.IsNullOrEmpty(name)
			&& name != "."
			&& name != ".."
			&& name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
	}

	private void viewButton_Click(object sender, EventArgs e)
	{
		// Shared by both view buttons; the check marks below always mirror the chosen view.
		if (sender.Equals(listViewButton))
		{
			remoteListView.View = View.List; 
		}
		else if (sender.Equals(detailsViewButton))
		{
			remoteListView.View = View.Details;
		}

		listViewButton.Checked = sender.Equals(listViewButton);
		detailsViewButton.Checked = sender.Equals(detailsViewButton);
	}

	private void queueListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
	{
		// Only the rows are owner-drawn; headers use the default look.
		e.DrawDefault = true;
	}

	private void queueListView_DrawItem(object sender, DrawListViewItemEventArgs e)
	{
		// Paints only the selection background; text and the progress bar come from DrawSubItem.
		if ((e.State & ListViewItemStates.Selected) != 0)
		{
			// Draw the background and focus rectangle for a selected item.
			e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
		}
	}

	private void queueListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
	{
		// adjust font rendering
		e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

		// paint progress bar
		if (e.ColumnIndex == 1) 
		{
			// valueWidth, measured from a fixed resolved sample string, reserves the right edge
			// for the percent text; the bar is Width-8-valueWidth-3 wide, so a 148-pixel column
			// with valueWidth 30 gives a 107-pixel bar, filled 107*25/100-1 = 25 pixels at 25
			// percent.
			int valueWidth	= (int) e.Graphics.MeasureString(StringResolver.GetString(1998670853), queueListView.Font).Width;
			int exactWidth	= (int) e.Graphics.MeasureString(e.SubItem.Text + StringResolver.GetString(1998642735), queueListView.Font).Width;
			
			e.Graphics.FillRectangle(Brushes.White,		e.Bounds.X + 4, e.Bounds.Y + 3, e.Bounds.Width - 8 - valueWidth - 3, e.Bounds.Height - 7);
			e.Graphics.DrawRectangle(Pens.DimGray,		e.Bounds.X + 4, e.Bounds.Y + 3, e.Bounds.Width - 8 - valueWidth - 3, e.Bounds.Height - 7);
			// The fill uses HotTrack unless the text equals a resolved string, in which case it is
			// light gray.
			e.Graphics.FillRectangle((e.SubItem.Text != StringResolver.GetString(1998682848) ? SystemBrushes.HotTrack : Brushes.LightGray), 
												e.Bounds.X + 5, e.Bounds.Y + 4, (e.Bounds.Width - 8 - valueWidth - 3) * int.Parse(e.SubItem.Text) / 100 - 1, e.Bounds.Height - 8);
			// The x position simplifies to Left+Width-exactWidth, right-aligning the percent text
			// at the column edge.
			e.Graphics.DrawString(e.SubItem.Text + StringResolver.GetString(1998642735), queueListView.Font, Brushes.DimGray,	e.Bounds.Left + e.Bounds.Width - valueWidth + (valueWidth - exactWidth), e.Bounds.Top + 2);

			return;
		}

		// error
		if (e.ColumnIndex == 4) 
		{
			// Only the error marker set by the progress handler is drawn red; all other info text
			// is drawn by default.
			if (e.SubItem.Text.Equals(StringResolver.GetString(1998640730))) 
			{
				e.Graphics.DrawString(e.SubItem.Text, queueListView.Font, Brushes.Red, e.Bounds.Left, e.Bounds.Top + 2);
				return;
			}
		}

		// default
		e.DrawDefault = true;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) components.Dispose();
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.contentPanel = new System.Windows.Forms.Panel();
		this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.titleLabel = new UnderlineLabel(this.components);
		this.splitContainer = new System.Windows.Forms.SplitContainer();
		this.remoteListView = new System.Windows.Forms.ListView();
		this.fileNameColumn = new System.Windows.Forms.ColumnHeader();
		this.fileSizeColumn = new System.Windows.Forms.ColumnHeader();
		this.modifiedDateColumn = new System.Windows.Forms.ColumnHeader();
		this.fileImageList = new System.Windows.Forms.ImageList(this.components);
		this.pathPanel = new System.Windows.Forms.Panel();
		this.pathLabel = new UnderlineLabel(this.components);
		this.pathCaptionLabel = new UnderlineLabel(this.components);
		this.toolStrip = new System.Windows.Forms.ToolStrip();
		this.parentDirectoryButton = new System.Windows.Forms.ToolStripButton();
		this.refreshButton = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.createDirectoryButton = new System.Windows.Forms.ToolStripButton();
		this.removeButton = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.renameButton = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		this.uploadButton = new System.Windows.Forms.ToolStripButton();
		this.downloadButton = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
		this.listViewButton = new System.Windows.Forms.ToolStripButton();
		this.detailsViewButton = new System.Windows.Forms.ToolStripButton();
		this.bottomTabControl = new System.Windows.Forms.TabControl();
		this.logTabPage = new System.Windows.Forms.TabPage();
		this.logTextBox = new System.Windows.Forms.RichTextBox();
		this.queueTabPage = new System.Windows.Forms.TabPage();
		this.queueListView = new System.Windows.Forms.ListView();
		this.operationColumn = new System.Windows.Forms.ColumnHeader();
		this.percentColumn = new System.Windows.Forms.ColumnHeader();
		this.transferredColumn = new System.Windows.Forms.ColumnHeader();
		this.sizeColumn = new System.Windows.Forms.ColumnHeader();
		this.infoColumn = new System.Windows.Forms.ColumnHeader();
		this.okButton = new RoundedButton();
		this.cancelButton = new RoundedButton();
		this.contentPanel.SuspendLayout();
		this.layoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
		this.splitContainer.Panel1.SuspendLayout();
		this.splitContainer.Panel2.SuspendLayout();
		this.splitContainer.SuspendLayout();
		this.pathPanel.SuspendLayout();
		this.toolStrip.SuspendLayout();
		this.bottomTabControl.SuspendLayout();
		this.logTabPage.SuspendLayout();
		this.queueTabPage.SuspendLayout();
		this.SuspendLayout();
		// 
		// contentPanel
		// 
		this.contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right;
		this.contentPanel.BackColor = System.Drawing.Color.White;
		this.contentPanel.Controls.Add(this.layoutPanel);
		this.contentPanel.Location = new System.Drawing.Point(13, 4);
		this.contentPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
		this.contentPanel.Name = StringResolver.GetString(1998638208);
		this.contentPanel.Size = new System.Drawing.Size(808, 542);
		this.contentPanel.TabIndex = 0;
		// 
		// layoutPanel
		// 
		this.layoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right;
		this.layoutPanel.ColumnCount = 1;
		this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
		this.layoutPanel.Controls.Add(this.splitContainer, 0, 1);
		this.layoutPanel.Location = new System.Drawing.Point(20, 20);
		this.layoutPanel.Margin = new System.Windows.Forms.Padding(20);
		this.layoutPanel.Name = StringResolver.GetString(1998642618);
		this.layoutPanel.RowCount = 2;
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.layoutPanel.Size = new System.Drawing.Size(768, 502);
		this.layoutPanel.TabIndex = 16;
		// 
		// titleLabel
		// 
		this.titleLabel.AutoSize = true;
		this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.titleLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.titleLabel.Location = new System.Drawing.Point(0, 0);
		this.titleLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
		this.titleLabel.Name = StringResolver.GetString(1998642262);
		this.titleLabel.Size = new System.Drawing.Size(768, 20);
		this.titleLabel.TabIndex = 15;
		this.titleLabel.Text = StringResolver.GetString(1998642262);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// splitContainer
		// 
		this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right;
		this.splitContainer.Location = new System.Drawing.Point(0, 32);
		this.splitContainer.Margin = new System.Windows.Forms.Padding(0);
		this.splitContainer.Name = StringResolver.GetString(1999433497);
		this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
		// 
		// splitContainer.Panel1
		// 
		this.splitContainer.Panel1.Controls.Add(this.remoteListView);
		this.splitContainer.Panel1.Controls.Add(this.pathPanel);
		this.splitContainer.Panel1.Controls.Add(this.toolStrip);
		this.splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
		this.splitContainer.Panel1MinSize = 50;
		// 
		// splitContainer.Panel2
		// 
		this.splitContainer.Panel2.Controls.Add(this.bottomTabControl);
		this.splitContainer.Panel2MinSize = 50;
		this.splitContainer.Size = new System.Drawing.Size(768, 470);
		this.splitContainer.SplitterDistance = 308;
		this.splitContainer.SplitterWidth = 1;
		this.splitContainer.TabIndex = 14;
		// 
		// remoteListView
		// 
		this.remoteListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.fileNameColumn,
		this.fileSizeColumn,
		this.modifiedDateColumn});
		this.remoteListView.Dock = System.Windows.Forms.DockStyle.Fill;
		this.remoteListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this.remoteListView.FullRowSelect = true;
		this.remoteListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.remoteListView.HideSelection = false;
		this.remoteListView.Location = new System.Drawing.Point(0, 65);
		this.remoteListView.Margin = new System.Windows.Forms.Padding(0);
		this.remoteListView.Name = StringResolver.GetString(1999433523);
		this.remoteListView.ShowGroups = false;
		this.remoteListView.ShowItemToolTips = true;
		this.remoteListView.Size = new System.Drawing.Size(766, 243);
		this.remoteListView.SmallImageList = this.fileImageList;
		this.remoteListView.TabIndex = 1;
		this.remoteListView.UseCompatibleStateImageBehavior = false;
		this.remoteListView.View = System.Windows.Forms.View.List;
		this.remoteListView.SelectedIndexChanged += new System.EventHandler(this.remoteListView_SelectedIndexChanged);
		this.remoteListView.DoubleClick += new System.EventHandler(this.remoteListView_DoubleClick);
		// 
		// fileNameColumn
		// 
		this.fileNameColumn.Text = StringResolver.GetString(1998634631);
		this.fileNameColumn.Width = 256;
		// 
		// fileSizeColumn
		// 
		this.fileSizeColumn.Text = StringResolver.GetString(1999433667);
		this.fileSizeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.fileSizeColumn.Width = 86;
		// 
		// modifiedDateColumn
		// 
		this.modifiedDateColumn.Text = StringResolver.GetString(1998643165);
		this.modifiedDateColumn.Width = 155;
		// 
		// fileImageList
		// 
		this.fileImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.fileImageList.ImageSize = new System.Drawing.Size(16, 16);
		this.fileImageList.TransparentColor = System.Drawing.Color.Transparent;
		// 
		// pathPanel
		// 
		this.pathPanel.Controls.Add(this.pathLabel);
		this.pathPanel.Controls.Add(this.pathCaptionLabel);
		this.pathPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.pathPanel.Location = new System.Drawing.Point(0, 35);
		this.pathPanel.Margin = new System.Windows.Forms.Padding(0);
		this.pathPanel.Name = StringResolver.GetString(1999433678);
		this.pathPanel.Size = new System.Drawing.Size(766, 30);
		this.pathPanel.TabIndex = 19;
		// 
		// pathLabel
		// 
		this.pathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
		this.pathLabel.BackColor = System.Drawing.Color.White;
		this.pathLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pathLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pathLabel.ForeColor = System.Drawing.Color.Black;
		this.pathLabel.Location = new System.Drawing.Point(107, 4);
		this.pathLabel.Name = StringResolver.GetString(1999433688);
		this.pathLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
		this.pathLabel.Size = new System.Drawing.Size(659, 22);
		this.pathLabel.TabIndex = 0;
		// 
		// pathCaptionLabel
		// 
		this.pathCaptionLabel.AutoSize = true;
		this.pathCaptionLabel.BackColor = System.Drawing.Color.Transparent;
		this.pathCaptionLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pathCaptionLabel.Location = new System.Drawing.Point(0, 6);
		this.pathCaptionLabel.Name = StringResolver.GetString(1999433706);
		this.pathCaptionLabel.Size = new System.Drawing.Size(47, 17);
		this.pathCaptionLabel.TabIndex = 0;
		this.pathCaptionLabel.Text = StringResolver.GetString(1999433706);
		// 
		// toolStrip
		// 
		this.toolStrip.AllowMerge = false;
		this.toolStrip.AutoSize = false;
		this.toolStrip.BackColor = System.Drawing.Color.Transparent;
		this.toolStrip.CanOverflow = false;
		this.toolStrip.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.parentDirectoryButton,
		this.refreshButton,
		this.toolStripSeparator1,
		this.createDirectoryButton,
		this.removeButton,
		this.toolStripSeparator2,
		this.renameButton,
		this.toolStripSeparator3,
		this.uploadButton,
		this.downloadButton,
		this.toolStripSeparator4,
		this.listViewButton,
		this.detailsViewButton});
		this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		this.toolStrip.Location = new System.Drawing.Point(0, 0);
		this.toolStrip.Name = StringResolver.GetString(1998640054);
		this.toolStrip.Padding = new System.Windows.Forms.Padding(3, 0, 1, 2);
		this.toolStrip.Size = new System.Drawing.Size(766, 35);
		this.toolStrip.TabIndex = 0;
		// 
		// parentDirectoryButton
		// 
		this.parentDirectoryButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.parentDirectoryButton.Image = ImageResources.GetBitmap342();
		this.parentDirectoryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.parentDirectoryButton.Name = StringResolver.GetString(1999433716);
		this.parentDirectoryButton.Padding = new System.Windows.Forms.Padding(5);
		this.parentDirectoryButton.Size = new System.Drawing.Size(30, 30);
		this.parentDirectoryButton.ToolTipText = StringResolver.GetString(1999433716);
		this.parentDirectoryButton.Click += new System.EventHandler(this.parentDirectoryButton_Click);
		// 
		// refreshButton
		// 
		this.refreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.refreshButton.Image = ImageResources.GetBitmap399();
		this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.refreshButton.Name = StringResolver.GetString(1999433600);
		this.refreshButton.Padding = new System.Windows.Forms.Padding(5);
		this.refreshButton.Size = new System.Drawing.Size(30, 30);
		this.refreshButton.ToolTipText = StringResolver.GetString(1999433600);
		this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = StringResolver.GetString(1999433617);
		this.toolStripSeparator1.Padding = new System.Windows.Forms.Padding(5);
		this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
		// 
		// createDirectoryButton
		// 
		this.createDirectoryButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.createDirectoryButton.Image = ImageResources.GetBitmap379();
		this.createDirectoryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.createDirectoryButton.Name = StringResolver.GetString(1999433632);
		this.createDirectoryButton.Padding = new System.Windows.Forms.Padding(5);
		this.createDirectoryButton.Size = new System.Drawing.Size(30, 30);
		this.createDirectoryButton.ToolTipText = StringResolver.GetString(1999433632);
		this.createDirectoryButton.Click += new System.EventHandler(this.createDirectoryButton_Click);
		// 
		// removeButton
		// 
		this.removeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.removeButton.Image = ImageResources.GetBitmap312();
		this.removeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.removeButton.Name = StringResolver.GetString(1998618823);
		this.removeButton.Padding = new System.Windows.Forms.Padding(5);
		this.removeButton.Size = new System.Drawing.Size(30, 30);
		this.removeButton.ToolTipText = StringResolver.GetString(1998618823);
		this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
		// 
		// toolStripSeparator2
		// 
		this.toolStripSeparator2.Name = StringResolver.GetString(1999433655);
		this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
		// 
		// renameButton
		// 
		this.renameButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.renameButton.Image = ImageResources.GetBitmap400();
		this.renameButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.renameButton.Name = StringResolver.GetString(1998600838);
		this.renameButton.Padding = new System.Windows.Forms.Padding(5);
		this.renameButton.Size = new System.Drawing.Size(30, 30);
		this.renameButton.ToolTipText = StringResolver.GetString(1998600838);
		this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
		// 
		// toolStripSeparator3
		// 
		this.toolStripSeparator3.Name = StringResolver.GetString(1999433286);
		this.toolStripSeparator3.Padding = new System.Windows.Forms.Padding(5);
		this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
		// 
		// uploadButton
		// 
		this.uploadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.uploadButton.Image = ImageResources.GetBitmap440();
		this.uploadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.uploadButton.Name = StringResolver.GetString(1999433297);
		this.uploadButton.Padding = new System.Windows.Forms.Padding(5);
		this.uploadButton.Size = new System.Drawing.Size(30, 30);
		this.uploadButton.ToolTipText = StringResolver.GetString(1999433297);
		this.uploadButton.Click += new System.EventHandler(this.uploadButton_Click);
		// 
		// downloadButton
		// 
		this.downloadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.downloadButton.Enabled = false;
		this.downloadButton.Image = ImageResources.GetBitmap319();
		this.downloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.downloadButton.Name = StringResolver.GetString(1999433322);
		this.downloadButton.Padding = new System.Windows.Forms.Padding(5);
		this.downloadButton.Size = new System.Drawing.Size(30, 30);
		this.downloadButton.ToolTipText = StringResolver.GetString(1999433322);
		this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
		// 
		// toolStripSeparator4
		// 
		this.toolStripSeparator4.Name = StringResolver.GetString(1999433341);
		this.toolStripSeparator4.Padding = new System.Windows.Forms.Padding(5);
		this.toolStripSeparator4.Size = new System.Drawing.Size(6, 33);
		// 
		// listViewButton
		// 
		this.listViewButton.Checked = true;
		this.listViewButton.CheckState = System.Windows.Forms.CheckState.Checked;
		this.listViewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.listViewButton.Image = ImageResources.GetBitmap448();
		this.listViewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.listViewButton.Name = StringResolver.GetString(1999433228);
		this.listViewButton.Padding = new System.Windows.Forms.Padding(5);
		this.listViewButton.Size = new System.Drawing.Size(30, 30);
		this.listViewButton.ToolTipText = StringResolver.GetString(1999433228);
		this.listViewButton.Click += new System.EventHandler(this.viewButton_Click);
		// 
		// detailsViewButton
		// 
		this.detailsViewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.detailsViewButton.Image = ImageResources.GetBitmap443();
		this.detailsViewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.detailsViewButton.Name = StringResolver.GetString(1998600898);
		this.detailsViewButton.Padding = new System.Windows.Forms.Padding(5);
		this.detailsViewButton.Size = new System.Drawing.Size(30, 30);
		this.detailsViewButton.ToolTipText = StringResolver.GetString(1998600898);
		this.detailsViewButton.Click += new System.EventHandler(this.viewButton_Click);
		// 
		// bottomTabControl
		// 
		this.bottomTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
		this.bottomTabControl.Controls.Add(this.logTabPage);
		this.bottomTabControl.Controls.Add(this.queueTabPage);
		this.bottomTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.bottomTabControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.bottomTabControl.Location = new System.Drawing.Point(0, 0);
		this.bottomTabControl.Margin = new System.Windows.Forms.Padding(0);
		this.bottomTabControl.Multiline = true;
		this.bottomTabControl.Name = StringResolver.GetString(1999433250);
		this.bottomTabControl.Padding = new System.Drawing.Point(0, 0);
		this.bottomTabControl.SelectedIndex = 0;
		this.bottomTabControl.Size = new System.Drawing.Size(768, 161);
		this.bottomTabControl.TabIndex = 17;
		// 
		// logTabPage
		// 
		this.logTabPage.Controls.Add(this.logTextBox);
		this.logTabPage.Location = new System.Drawing.Point(4, 4);
		this.logTabPage.Margin = new System.Windows.Forms.Padding(0);
		this.logTabPage.Name = StringResolver.GetString(1999433261);
		this.logTabPage.Size = new System.Drawing.Size(760, 133);
		this.logTabPage.TabIndex = 0;
		this.logTabPage.Text = StringResolver.GetString(1999433261);
		this.logTabPage.UseVisualStyleBackColor = true;
		// 
		// logTextBox
		// 
		this.logTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		this.logTextBox.BackColor = System.Drawing.Color.White;
		this.logTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.logTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
		this.logTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.logTextBox.Font = new System.Drawing.Font(StringResolver.GetString(1998633757), 8.25F);
		this.logTextBox.Location = new System.Drawing.Point(0, 0);
		this.logTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.logTextBox.MaxLength = 1000000;
		this.logTextBox.Name = StringResolver.GetString(1999433278);
		this.logTextBox.ReadOnly = true;
		this.logTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
		this.logTextBox.ShortcutsEnabled = false;
		this.logTextBox.Size = new System.Drawing.Size(760, 133);
		this.logTextBox.TabIndex = 0;
		this.logTextBox.Text = "";
		this.logTextBox.WordWrap = false;
		// 
		// queueTabPage
		// 
		this.queueTabPage.Controls.Add(this.queueListView);
		this.queueTabPage.Location = new System.Drawing.Point(4, 4);
		this.queueTabPage.Name = StringResolver.GetString(1999433418);
		this.queueTabPage.Size = new System.Drawing.Size(760, 133);
		this.queueTabPage.TabIndex = 1;
		this.queueTabPage.Text = StringResolver.GetString(1999433418);
		this.queueTabPage.UseVisualStyleBackColor = true;
		// 
		// queueListView
		// 
		this.queueListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
		this.queueListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.queueListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.operationColumn,
		this.percentColumn,
		this.transferredColumn,
		this.sizeColumn,
		this.infoColumn});
		this.queueListView.Dock = System.Windows.Forms.DockStyle.Fill;
		this.queueListView.FullRowSelect = true;
		this.queueListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.queueListView.HideSelection = false;
		this.queueListView.Location = new System.Drawing.Point(0, 0);
		this.queueListView.Margin = new System.Windows.Forms.Padding(0);
		this.queueListView.MultiSelect = false;
		this.queueListView.Name = StringResolver.GetString(1999433432);
		this.queueListView.OwnerDraw = true;
		this.queueListView.Size = new System.Drawing.Size(760, 133);
		this.queueListView.TabIndex = 0;
		this.queueListView.UseCompatibleStateImageBehavior = false;
		this.queueListView.View = System.Windows.Forms.View.Details;
		this.queueListView.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.queueListView_DrawColumnHeader);
		this.queueListView.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.queueListView_DrawItem);
		this.queueListView.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.queueListView_DrawSubItem);
		// 
		// operationColumn
		// 
		this.operationColumn.Text = StringResolver.GetString(1998682872);
		this.operationColumn.Width = 272;
		// 
		// percentColumn
		// 
		this.percentColumn.Text = StringResolver.GetString(1998682767);
		this.percentColumn.Width = 148;
		// 
		// transferredColumn
		// 
		this.transferredColumn.Text = "";
		this.transferredColumn.Width = 90;
		// 
		// sizeColumn
		// 
		this.sizeColumn.Text = StringResolver.GetString(1998682781);
		this.sizeColumn.Width = 70;
		// 
		// infoColumn
		// 
		this.infoColumn.Text = StringResolver.GetString(1998682434);
		this.infoColumn.Width = 126;
		// 
		// okButton
		// 
		this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.okButton.BackColor = System.Drawing.Color.White;
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
		this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
		this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.okButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.okButton.ButtonImage = null;
		this.okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.okButton.Dimmed = false;
		this.okButton.Location = new System.Drawing.Point(553, 558);
		this.okButton.Margin = new System.Windows.Forms.Padding(4);
		this.okButton.Name = StringResolver.GetString(1998642455);
		this.okButton.Size = new System.Drawing.Size(130, 30);
		this.okButton.TabIndex = 7;
		this.okButton.Text = StringResolver.GetString(1998642455);
		this.okButton.UseVisualStyleBackColor = false;
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// cancelButton
		// 
		this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.cancelButton.BackColor = System.Drawing.Color.White;
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
		this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
		this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cancelButton.ButtonImage = null;
		this.cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cancelButton.Dimmed = false;
		this.cancelButton.Location = new System.Drawing.Point(691, 558);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
		this.cancelButton.Name = StringResolver.GetString(1998642467);
		this.cancelButton.Size = new System.Drawing.Size(130, 30);
		this.cancelButton.TabIndex = 8;
		this.cancelButton.Text = StringResolver.GetString(1998642467);
		this.cancelButton.UseVisualStyleBackColor = false;
		// 
		// FtpBrowserForm
		// 
		this.AcceptButton = this.okButton;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(834, 601);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.contentPanel);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(850, 540);
		this.Name = StringResolver.GetString(1999433452);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1998643055);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FtpBrowserForm_FormClosing);
		this.Load += new System.EventHandler(this.FtpBrowserForm_Load);
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.FtpBrowserForm_Paint);
		this.contentPanel.ResumeLayout(false);
		this.layoutPanel.ResumeLayout(false);
		this.layoutPanel.PerformLayout();
		this.splitContainer.Panel1.ResumeLayout(false);
		this.splitContainer.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
		this.splitContainer.ResumeLayout(false);
		this.pathPanel.ResumeLayout(false);
		this.pathPanel.PerformLayout();
		this.toolStrip.ResumeLayout(false);
		this.toolStrip.PerformLayout();
		this.bottomTabControl.ResumeLayout(false);
		this.logTabPage.ResumeLayout(false);
		this.queueTabPage.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	// ----------------------------------------------------------------------

	private void ResetView()
	{
		// Undoes the single-connection disablement and empties the queue and log, leaving the log
		// tab in front.
		splitContainer.Panel1.Enabled = true;
		queueListView.Items.Clear();

		logTextBox.Clear();
		bottomTabControl.SelectedTab = logTabPage;
	}
}
