/*
 * Builds the wizard pane where the user picks an upload mode, a hosting package or their own
 * server, the website address and the remote folder. Before a save-and-upload, CanClose runs a
 * fixed chain of checks: URL, email, plugin apps, connection test, permission tests and the remote
 * folder contents. Packages load in the background through RefreshPackages and PackageLoader,
 * which fills the drop-down back on the UI thread. Selecting a package runs LoadPackageDetails,
 * then PackageDetailsApplier, then UpdatePackageStatus, then PackageStatusHandler, and finally
 * SetPaneState, where PaneStateUpdater redraws the status panel. Activation polling and DNS
 * retries are one-minute Task.Delay continuations tied to refreshCancellation. The saved* fields
 * keep a snapshot of the user's own server settings, restored when that entry is chosen again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Core.FileCreation.FTP;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.PluginApps;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Hosting;
using NorroTor.BL.Project.Settings;
using NorroTor.UI;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

public sealed partial class FtpUploadPane : InternetExportFacadeProvider
{
	/// <summary>
	/// Set while code writes folder or URL text itself. The folder and URL listeners check it and
	/// skip their snapshot and URL updates while it is true.
	/// </summary>
	private bool isUpdatingFields;

	/// <summary>
	/// Recorded by ValidateRequest and read by CanClose, which runs the upload checks only for
	/// SaveAndUpload. Every refusing path in CanClose resets it to None.
	/// </summary>
	private PaneManager.PaneNavigation pendingNavigation;

	/// <summary>
	/// Read once in the constructor. When false, PopulateUploadBox adds a second drop-down entry,
	/// and the package listener treats the last entry as the user's own server.
	/// </summary>
	private bool hasSubscription;

	/// <summary>
	/// Last Normal-state size of the folder browser, kept across browse dialogs. It stays empty
	/// until a browse ends with OK while the window is Normal, and an empty size is not applied.
	/// </summary>
	private Size browserSize;

	private FormWindowState browserWindowState;

	/// <summary>
	/// Replaced from a thread-pool thread in PackageLoader.LoadPackages. Code compares
	/// packageField.DropDownIndex against its Count to tell a package selection (index below Count)
	/// from the entry at Count.
	/// </summary>
	private List<NorroTor.BL.Project.Helpers.Hosting.Package> packages = new List<NorroTor.BL.Project.Helpers.Hosting.Package>();

	/// <summary>
	/// Snapshot of the project's package, FTP and data settings plus the website URL (the next four
	/// fields). PopulateUploadBox fills it on a refresh. The package listener restores it when the
	/// own-server entry is picked.
	/// </summary>
	private NorroTor.BL.Project.Helpers.Hosting.Package savedPackage = new NorroTor.BL.Project.Helpers.Hosting.Package();

	/// <summary>
	/// Last state computed by PackageStatusHandler or the status button. OnStatusButtonClick
	/// branches on it.
	/// </summary>
	private FtpUploadPane.PaneState paneState;

	private NorroTor.BL.Project.Common.InfoFTPSettings savedFtpSettings = new NorroTor.BL.Project.Common.InfoFTPSettings();

	private NorroTor.BL.Project.Settings.InfoAdvDataManagement savedDataManagement = new NorroTor.BL.Project.Settings.InfoAdvDataManagement();

	private string savedWebsiteUrl = string.Empty;

	/// <summary>
	/// Token shared by every delayed DNS retry and activation poll. RefreshPackages cancels and
	/// replaces it, which drops continuations scheduled for the previous selection. ApplyChanges
	/// cancels it when the pane is left.
	/// </summary>
	private CancellationTokenSource refreshCancellation = new CancellationTokenSource();

	private System.ComponentModel.IContainer components;

	private RadioLabel uploadAllRadio;

	private RadioLabel uploadBlogRadio;

	private RadioLabel uploadChangesRadio;

	private SeparatorLabel uploadModeSeparator;

	private ErrorProvider errorProvider;

	/// <summary>
	/// Remote folder field. Its click listener keeps the snapshot or the package URL in step, and
	/// its selection-changed event opens the FTP browser.
	/// </summary>
	private DynamicFieldControl folderField;

	private TableLayoutPanel statusTable;

	/// <summary>
	/// Free-text website address. It starts hidden and is swapped with domainField depending on
	/// whether the package has a second-level domain.
	/// </summary>
	private DynamicFieldControl urlField;

	private SeparatorLabel hostingSeparator;

	private DynamicFieldControl packageField;

	private ImageList packageImages;

	private UnderlineLabel statusTitleLabel;

	private RoundedButton statusButton;

	private UnderlineLabel statusTextLabel;

	private PictureBox statusPicture;

	private UnderlineLabel warningTextLabel;

	private TableLayoutPanel mainTable;

	private UnderlineLabel warningTitleLabel;

	private PictureBox refreshPicture;

	private ToolTip toolTip;

	private RoundedPanel promoPanel;

	private TableLayoutPanel promoTable;

	private PictureBox promoPicture;

	private RoundedButton promoButton;

	private UnderlineLabel promoTextLabel;

	private UnderlineLabel promoTitleLabel;

	private RoundedPanel statusPanel;

	/// <summary>
	/// Two-entry address picker, shown for second-level-domain packages. In CanClose its selected
	/// text becomes the URL, and index 1 sets ForceDomainWww.
	/// </summary>
	private DynamicFieldControl domainField;

	public FtpUploadPane()
	{
		// Cached before the controls exist, because PopulateUploadBox and the package listener
		// read it rather than asking the user data again.
		this.hasSubscription = this.GetBusinessManager().GlobalSettings.UserData.HasSubscription();
		this.IsBusy = true;
		this.InitializeComponent();
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998669954));
		this.errorProvider.Icon = ImageResources.GetIcon054();
	}

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.ExportInternet;
	}

	/// <summary>
	/// Besides the base step, it puts a formatted tooltip on the refresh picture.
	/// </summary>
	public override void MoveNext()
	{
		base.MoveNext();
		this.toolTip.SetToolTip(this.refreshPicture, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998669978)), StringResolver.GetString(1998670008)));
	}

	public override bool CanAcceptControl(Control control)
	{
		return base.CanAcceptControl(control);
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.ExportInternetUpload;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.Export;
	}

	public override string GetPageName()
	{
		return ControlLocalizer.Translate(StringResolver.GetString(1998671970));
	}

	/// <summary>
	/// Loads the pane from project data. It clears error icons, fills the folder and URL, starts an
	/// immediate package refresh that also takes the snapshot, and sets the radios from past upload
	/// state and the stored UploadMode.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();
		this.errorProvider.Clear();
		// The guard stays on only for the two field writes, so the listeners do not treat them as
		// user edits of the own-server snapshot.
		this.isUpdatingFields = true;
		this.folderField.RawText = this.GetValue().FTPSettings.InitialDir;
		this.urlField.RawText = this.GetValue().FTPWebsiteURL;
		this.isUpdatingFields = false;
		// With true, the refresh has no delay and PopulateUploadBox copies the current project
		// settings into the saved* snapshot.
		this.RefreshPackages(true);
		this.uploadChangesRadio.Enabled = this.GetValue().UploadedToInternet;
		// The blog radio is enabled when blog entries exist and were exported, or when RSS news
		// items exist and the feed was exported; either pair is enough.
		this.uploadBlogRadio.Enabled = ( this.GetValue().BlogEntriesCount > 0 && this.GetValue().BlogExported ) || ( this.GetValue().RSSFeedNewsListCount > 0 && this.GetValue().RSSFeedExported );
		// The radio caption gets the last upload date in the configured culture, or a fixed
		// resolved string when nothing has been uploaded yet.
		this.uploadChangesRadio.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998669637)), this.GetValue().UploadedToInternet ? this.GetValue().UploadedToInternetDate.ToString(StringResolver.GetString(1998669684), ControlLocalizer.FindConfiguredCulture()) : StringResolver.GetString(1998650990));
		// This maps each UploadMode to a radio, and SaveUploadSettings maps back the other way, so
		// the two must change together. Any other UploadMode value leaves all three unchecked.
		this.uploadAllRadio.Checked = this.GetValue().FTPSettings.UploadMode == UploadType.UploadToFTPWithInstalName;
		this.uploadChangesRadio.Checked = this.GetValue().FTPSettings.UploadMode == UploadType.ZipFileForFTPExtractionToInstalName;
		this.uploadBlogRadio.Checked = this.GetValue().FTPSettings.UploadMode == UploadType.UploadToFTP;
		// A chained assignment gives the panel border and the button background the same colour.
		this.promoPanel.BorderColor = this.promoButton.BackColor = Color.FromArgb(220, 79, 88);
		this.promoPicture.Image = ImageResources.GetBitmap478();
		this.promoTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998669692));
		this.promoButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998669614));
	}

	public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
	{
		// Stored so the later CanClose knows which navigation it is approving.
		this.pendingNavigation = navigation;
		return base.ValidateRequest(navigation);
	}

	public override void ApplyChanges(PaneManager.PaneNavigation navigation)
	{
		// Stops pending DNS retries and activation polls before the snapshots are removed and the
		// base applies changes.
		this.refreshCancellation.Cancel();
		this.savedFtpSettings.Remove();
		this.savedDataManagement.Remove();
		base.ApplyChanges(navigation);
	}

	/// <summary>
	/// Writes the folder and upload mode from the controls into FTPSettings. CanClose and
	/// OnBrowseFolder call it first, so both work on current values.
	/// </summary>
	private void SaveUploadSettings()
	{
		string folder = this.folderField.RawText;
		// Backslashes become forward slashes before the suffix test, so the trimming below sees
		// one separator style.
		folder = folder.Replace('\\', '/');
		// Drops one trailing character when the folder ends with the resolved suffix. The Length >
		// 1 test keeps a one-character folder unchanged.
		bool flag = folder.EndsWith(StringResolver.GetString(1998628959)) && folder.Length > 1;
		if (flag)
		{
			folder = folder.Substring(0, folder.Length - 1);
		}
		bool uploadAll = this.uploadAllRadio.Checked;
		// If neither the all nor the changes radio is checked, the blog mode is the fallback, even
		// when no radio is checked.
		if (uploadAll)
		{
			this.GetValue().FTPSettings.UploadMode = UploadType.UploadToFTPWithInstalName;
		}
		else
		{
			bool uploadChanges = this.uploadChangesRadio.Checked;
			if (uploadChanges)
			{
				this.GetValue().FTPSettings.UploadMode = UploadType.ZipFileForFTPExtractionToInstalName;
			}
			else
			{
				this.GetValue().FTPSettings.UploadMode = UploadType.UploadToFTP;
			}
		}
		// InitialDir and CurrentDir get the same normalized path. CanClose later overwrites
		// CurrentDir with the server's working directory.
		this.GetValue().FTPSettings.InitialDir = folder;
		this.GetValue().FTPSettings.CurrentDir = folder;
	}

	/// <summary>
	/// Returns the version stored in a named file in the connection's current directory. It returns
	/// null when that file is absent or when reading, decrypting or parsing throws. CanClose passes
	/// the result, null included, to IsDangerousOverride.
	/// </summary>
	private ProjectVersion ReadRemoteVersion(FTPConnection connection)
	{
		bool flag = !connection.FileExists(StringResolver.GetString(1998669783));
		ProjectVersion result;
		if (flag)
		{
			result = null;
		}
		else
		{
			try
			{
				result = FileManager.GetProjectVersionFromVersionsFile(FTPExportHandler.GetDecryptedContent(connection, StringResolver.GetString(1998669783)));
			}
			catch
			{
				result = null;
			}
		}
		return result;
	}

	/// <summary>
	/// Walks the remote tree from the current directory and returns true only when no level holds a
	/// non-directory item. An empty directory counts as true. Links pass the first check but are
	/// not descended into. Listing errors propagate to the try block in CanClose.
	/// </summary>
	private bool ContainsOnlyFolders(FTPConnection connection)
	{
		Rebex.IO.FileSystemItemCollection list = connection.GetList();
		// The first pass fails fast on any file at this level before any recursion into
		// subdirectories.
		foreach (Rebex.IO.FileSystemItem current in list)
		{
			bool flag = !current.IsDirectory;
			if (flag)
			{
				return false;
			}
		}
		foreach (Rebex.IO.FileSystemItem current2 in list)
		{
			bool flag2 = !current2.IsLink;
			if (flag2)
			{
				connection.ChangeDirectory(current2.Path);
				bool flag3 = !this.ContainsOnlyFolders(connection);
				// The directory change runs before the early return, so the working directory is
				// moved back whether or not the subtree passed.
				connection.ChangeDirectory(StringResolver.GetString(1998669802));
				bool flag4 = flag3;
				if (flag4)
				{
					return false;
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Stores the settings and URL, and for a save-and-upload requires every check to pass. Each
	/// refusal shows its own message or error icon, resets pendingNavigation and returns false.
	/// Only when everything passes does base.CanClose decide.
	/// </summary>
	public override bool CanClose()
	{
		this.SaveUploadSettings();
		// With the null-conditional, a null field text gives a null URL, which the empty check
		// below catches.
		string url = this.urlField.RawText?.Trim();
		// When the domain picker is shown and filled, its selected entry replaces the typed URL.
		// Index 1 is the entry that forces the www form.
		bool flag = this.domainField.Visible && this.domainField.DropDownItems.Count > 0;
		if (flag)
		{
			url = this.domainField.DropDownItems[this.domainField.DropDownIndex].Trim();
			this.GetValue().ForceDomainWww = ( this.domainField.DropDownIndex == 1 );
		}
		this.GetValue().FTPWebsiteURL = url;
		bool flag2 = this.pendingNavigation == PaneManager.PaneNavigation.SaveAndUpload;
		if (flag2)
		{
			FtpUploadPane.ProgressHolder progressHolder = new FtpUploadPane.ProgressHolder();
			this.GetValue().WebsiteURL = url;
			this.errorProvider.Clear();
			// Collects controls to flag with the error provider. It is empty after the first
			// check, since a non-empty list returns early, and the connection-test branches reuse
			// it.
			List<Control> list = new List<Control>();
			bool flag3 = string.IsNullOrEmpty(url);
			if (flag3)
			{
				list.Add(this.urlField);
			}
			bool flag4 = list.Count > 0;
			if (flag4)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// With exactly one flagged control the icon blinks on a new error; with several it
				// never blinks.
				this.errorProvider.BlinkStyle = (( list.Count == 1 ) ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink);
				foreach (Control current in list)
				{
					this.errorProvider.SetError(current, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
				}
				list[0].Focus();
				this.pendingNavigation = PaneManager.PaneNavigation.None;
				return false;
			}
			bool flag5 = !ImageHelpers.IsValidUrl(url, false);
			if (flag5)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998669811)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
				this.errorProvider.SetError(this.urlField, ControlLocalizer.Translate(StringResolver.GetString(1998669707)));
				this.urlField.Focus();
				this.pendingNavigation = PaneManager.PaneNavigation.None;
				return false;
			}
			// An invalid shared email stops the upload. When the own-server entry is selected, the
			// status button also gets an error icon pointing to where settings can be edited.
			bool flag6 = !NorroTor.Core.Helpers.Helper.IsValidEmailAddress(this.GetValue().DataManagement.CommonEmailAddress);
			if (flag6)
			{
				ImageHelpers.ShowChoiceDialog(this, ControlLocalizer.Translate(StringResolver.GetString(1998669731)), null, null, StringResolver.GetString(1998669386), ImageHelpers.SelectionStyle.OK, MessageBoxIcon.Hand);
				bool flag7 = this.packageField.DropDownIndex == this.packageField.DropDownItems.Count - 1 && !this.hasSubscription;
				if (flag7)
				{
					this.errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
					this.errorProvider.SetError(this.statusButton, ControlLocalizer.Translate(StringResolver.GetString(1998669427)));
				}
				this.pendingNavigation = PaneManager.PaneNavigation.None;
				return false;
			}
			// Assigned before UpdateAllPluginApps runs, because the ReportProgress callback reads
			// this field through the holder.
			progressHolder.progressDialog = new ProgressDialog(this);
			try
			{
				progressHolder.progressDialog.Show(this);
				progressHolder.progressDialog.SetMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998669321), StringResolver.GetString(1998669504), false)));
				PluginAppHelpers.UpdateAllPluginApps(null, new Action<int>(progressHolder.ReportProgress), null);
			}
			catch (PluginAppsNotBoughtException ex)
			{
				MessageDialog2 dialog = new MessageDialog2();
				try
				{
					dialog.SetCaptionVisible(true);
					string message = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998669442)), StringResolver.GetString(1998669476) + string.Join(StringResolver.GetString(1998669485), ex.PluginAppsNames));
					dialog.SetMessage(message);
					dialog.SetButtons(MessageBoxButtons.OKCancel);
					dialog.SetIcon(MessageBoxIcon.Question);
					dialog.SetCaption(ControlLocalizer.Translate(StringResolver.GetString(1998669496)));
					DialogResult dialogResult = dialog.ShowDialog();
					bool flag9 = dialogResult == DialogResult.OK;
					if (!flag9)
					{
						this.pendingNavigation = PaneManager.PaneNavigation.None;
						return false;
					}
					bool flag10 = dialog.GetKeepOpen();
					if (flag10)
					{
						new PluginAppsForm(ex.UsedPluginApps).ShowDialog(this);
					}
				}
				finally
				{
					dialog.Dispose();
				}
			}
			catch (Exception ex2)
			{
				ImageHelpers.HandleException(ex2, this);
				this.pendingNavigation = PaneManager.PaneNavigation.None;
				return false;
			}
			finally
			{
				progressHolder.progressDialog.CloseDialog();
			}
			string text = string.Empty;
			string folderErrorText = string.Empty;
			bool retry = false;
			ConnectionTestForm connectionTest = null;
			// Repeats the connection test only when the user agrees to a retry for the folder
			// error. Each pass builds a new form and passes the retry flag, so the second run
			// knows it is a repeat.
			do
			{
				connectionTest = new ConnectionTestForm(this.GetValue().FTPSettings, this.GetValue().DataManagement, this.GetValue().WebsiteURL, retry);
				connectionTest.ShowDialog();
				retry = false;
				bool flag12 = !string.IsNullOrEmpty(connectionTest.GetErrorMessage());
				if (flag12)
				{
					string error = connectionTest.GetErrorMessage();
					// Known error values, compared against resolved strings, choose the message
					// and which control gets the icon. One value matched in the final branch adds
					// no message, and unknown errors get a generic text with the raw error
					// appended.
					if (error == StringResolver.GetString(1998669145) || error == StringResolver.GetString(1998669177))
					{
						text = ControlLocalizer.Translate(StringResolver.GetString(1998669304));
						list.Add(this.statusButton);
					}
					else if (error == StringResolver.GetString(1998669166))
					{
						text = ControlLocalizer.Translate(StringResolver.GetString(1998669231));
						list.Add(this.statusButton);
					}
					else if (error == StringResolver.GetString(1998669073))
					{
						text = ControlLocalizer.Translate(StringResolver.GetString(1998668885));
						list.Add(this.statusButton);
					}
					else if (error == StringResolver.GetString(1998669099))
					{
						// Yes sets retry and loops. No flags the folder field with a
						// folder-specific text that later replaces the general text on every
						// flagged control.
						bool flag13 = ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998668810)), this.GetValue().FTPSettings.InitialDir + StringResolver.GetString(1998640923)) + StringResolver.GetString(1998595999) + ControlLocalizer.Translate(StringResolver.GetString(1998668852)), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;
						if (flag13)
						{
							retry = true;
						}
						else
						{
							folderErrorText = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998668810)), string.Empty);
							list.Add(this.folderField);
						}
					}
					else if (error == StringResolver.GetString(1998669251))
					{
						text = ControlLocalizer.Translate(StringResolver.GetString(1998669029));
						list.Add(this.folderField);
					}
					else if (error == StringResolver.GetString(1998669277))
					{
						text = ControlLocalizer.Translate(StringResolver.GetString(1998672126));
						list.Add(this.folderField);
					}
					else if (error == StringResolver.GetString(1998669293))
					{
						text = ControlLocalizer.Translate(StringResolver.GetString(1998668949));
					}
					else if (error != StringResolver.GetString(1998669061))
					{
						text = ControlLocalizer.Translate(StringResolver.GetString(1998636073)) + Environment.NewLine + StringResolver.GetString(1998649586) + connectionTest.GetErrorMessage() + StringResolver.GetString(1998640563);
					}
				}
			}
			while (retry);
			bool flag14 = !string.IsNullOrEmpty(text);
			if (flag14)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998668609)) + Environment.NewLine + Environment.NewLine + text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			bool flag15 = list.Count > 0;
			if (flag15)
			{
				this.errorProvider.BlinkStyle = (( list.Count == 1 ) ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink);
				foreach (Control current2 in list)
				{
					this.errorProvider.SetError(current2, string.IsNullOrEmpty(folderErrorText) ? text : folderErrorText);
				}
				list[0].Focus();
			}
			// Any error text left from the last test run stops the upload, even when the message
			// above was empty.
			bool flag16 = !string.IsNullOrEmpty(connectionTest.GetErrorMessage());
			if (flag16)
			{
				this.pendingNavigation = PaneManager.PaneNavigation.None;
				return false;
			}
			// True when this is the package last uploaded to, its domain has changed, and it is
			// not a second-level domain. In that case a failed test is not asked about below.
			bool flag17 = this.GetValue().HostingPackage.Id == this.GetValue().UploadedPackageId && !object.Equals(this.GetValue().HostingPackage.Domain, this.GetValue().UploadedDomain) && !this.GetValue().HostingPackage.SecondLevelDomain;
			bool flag18 = !connectionTest.GetTestSucceeded() && !flag17;
			if (flag18)
			{
				// No continues the upload. Yes flags the URL and folder and stops. Cancel stops
				// without flagging.
				DialogResult dialogResult2 = ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998668653)), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				bool flag19 = dialogResult2 != DialogResult.No;
				if (flag19)
				{
					bool flag20 = dialogResult2 == DialogResult.Yes;
					if (flag20)
					{
						this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
						this.errorProvider.SetError(this.urlField, ControlLocalizer.Translate(StringResolver.GetString(1998668565), StringResolver.GetString(1998668605), false));
						this.errorProvider.SetError(this.folderField, ControlLocalizer.Translate(StringResolver.GetString(1998668565), StringResolver.GetString(1998668605), false));
					}
					this.pendingNavigation = PaneManager.PaneNavigation.None;
					return false;
				}
			}
			bool flag21 = connectionTest.GetPermissionTests() != null;
			if (flag21)
			{
				// The PHP version is copied from the Extra map of the permission test whose name
				// equals a resolved value, but only when that key is present.
				Dictionary<string, string> dictionary = connectionTest.GetPermissionTests().FirstOrDefault((PermissionServerTest test) => test.Name == StringResolver.GetString(1998670864))?.Extra;
				bool flag22 = dictionary != null && dictionary.ContainsKey(StringResolver.GetString(1998668774));
				if (flag22)
				{
					this.GetValue().PHPVersion = dictionary[StringResolver.GetString(1998668774)];
				}
			}
			// A null test list is treated as no failures.
			List<PermissionServerTest> failedTests = (connectionTest.GetPermissionTests() != null) ? connectionTest.GetPermissionTests().Where((PermissionServerTest test) => !test.Success).ToList() : new List<PermissionServerTest>();
			bool flag23 = failedTests.Count > 0;
			if (flag23)
			{
				// Builds one message per failed test. Database tests also record the database id,
				// to drop its migrations, and its name for the confirmation list. Tests matching
				// no branch add an empty string, because the message is reset on each pass.
				FtpUploadPane.MigrationFilter migrationFilter = new FtpUploadPane.MigrationFilter();
				List<string> messages = new List<string>();
				string keyPrefix = StringResolver.GetString(1998668791);
				string message = string.Empty;
				migrationFilter.dbIdsToRemove = new List<string>();
				List<string> databaseNames = new List<string>();
				foreach (PermissionServerTest current3 in failedTests)
				{
					message = string.Empty;
					bool flag24 = current3.Name.Contains(StringResolver.GetString(1998670864));
					if (flag24)
					{
						message = ControlLocalizer.Translate(keyPrefix + current3.Name).Replace(StringResolver.GetString(1998668691), current3.Extra[StringResolver.GetString(1998668715)]).Replace(StringResolver.GetString(1998668735), current3.Extra[StringResolver.GetString(1998668774)]);
					}
					else if (current3.Name.Equals(StringResolver.GetString(1998668378)))
					{
						message = ControlLocalizer.Translate(keyPrefix + current3.Name);
					}
					else if (current3.Name.Equals(StringResolver.GetString(1998668399)))
					{
						message = ControlLocalizer.Translate(keyPrefix + current3.Name) + current3.Extra[StringResolver.GetString(1998668291)];
					}
					else if (current3.Name.Equals(StringResolver.GetString(1998668300)))
					{
						migrationFilter.dbIdsToRemove.Add(current3.Extra[StringResolver.GetString(1998668326)]);
						databaseNames.Add(current3.Extra[StringResolver.GetString(1998668343)]);
						message = ControlLocalizer.Translate(keyPrefix + current3.Name) + (string.IsNullOrEmpty(current3.Extra[StringResolver.GetString(1998668343)]) ? string.Empty : StringResolver.GetString(1998628931) + current3.Extra[StringResolver.GetString(1998668343)] + StringResolver.GetString(1998640563));
					}
					messages.Add(message);
				}
				// OK in this OK/Ignore choice stops the upload; any other result goes on.
				DialogResult dialogResult3 = ImageHelpers.ShowChoiceDialog(this.ParentForm, ControlLocalizer.Translate(StringResolver.GetString(1998668493)), messages, null, StringResolver.GetString(1998668422), ImageHelpers.SelectionStyle.OKIgnore, MessageBoxIcon.Hand);
				bool flag28 = dialogResult3 == DialogResult.OK;
				if (flag28)
				{
					this.pendingNavigation = PaneManager.PaneNavigation.None;
					return false;
				}
				InfoProject project = ProjectProvider.Project;
				// Databases are pruned only when the project has table migrations and at least one
				// database test failed.
				bool flag29 = project != null && project.DBTableMigrations.Count > 0 && migrationFilter.dbIdsToRemove.Count > 0;
				if (flag29)
				{
					IReadOnlyList<DBConfig> databases = this.GetValue().DataManagement?.Databases;
					bool flag30 = databases != null && databases.Count > 0;
					if (flag30)
					{
						// If the first configured database is among the failed ones, the user is
						// told and the upload stops; it is not removed.
						bool flag31 = migrationFilter.dbIdsToRemove.Contains(databases[0].ID);
						if (flag31)
						{
							ImageHelpers.ShowChoiceDialog(this.ParentForm, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998668466)), databases[0].Description), null, null, StringResolver.GetString(1998668128), ImageHelpers.SelectionStyle.OK, MessageBoxIcon.Hand);
							this.pendingNavigation = PaneManager.PaneNavigation.None;
							return false;
						}
						DialogResult dialogResult4 = ImageHelpers.ShowChoiceDialog(this.ParentForm, ControlLocalizer.Translate(StringResolver.GetString(1998668039)), databaseNames, ControlLocalizer.Translate(StringResolver.GetString(1998668092)), null, ImageHelpers.SelectionStyle.OKCancel, MessageBoxIcon.Hand);
						bool flag32 = dialogResult4 == DialogResult.Cancel;
						if (flag32)
						{
							this.pendingNavigation = PaneManager.PaneNavigation.None;
							return false;
						}
						// After confirmation, migrations whose DBID is in the failed list are
						// dropped and each failed database is removed from DataManagement.
						project.DBTableMigrations = project.DBTableMigrations.FindAll(new Predicate<DBTableMigration>(migrationFilter.KeepMigrationNotRemoved));
						foreach (string current4 in migrationFilter.dbIdsToRemove)
						{
							this.GetValue().DataManagement.RemoveDB(current4);
						}
					}
				}
			}
			try
			{
				// Uses a new connection with ImageHelpers.ConfirmAction as its confirmation
				// callback. Any exception in this block ends up in the catch below, which maps the
				// message to a text.
				FTPConnection connection = new FTPConnection(this.GetValue().FTPSettings, new Func<bool>(ImageHelpers.ConfirmAction));
				bool flag33 = this.ContainsOnlyFolders(connection);
				// A folder tree without files still needs confirmation in upload-all mode when the
				// listing is not empty.
				bool flag34 = flag33 && this.GetValue().FTPSettings.UploadMode == UploadType.UploadToFTPWithInstalName && connection.GetList().Any<Rebex.IO.FileSystemItem>();
				// When files exist and a resolved file name is present, its content is downloaded;
				// the result is not used here.
				bool flag36 = !flag33 && connection.FileExists(StringResolver.GetString(1998668276));
				if (flag36)
				{
					connection.DownloadContent(StringResolver.GetString(1998668276), (SymmetricAlgorithm)null);
				}
				// Takes the server's working directory as CurrentDir, replacing the value
				// SaveUploadSettings wrote.
				this.GetValue().FTPSettings.CurrentDir = connection.CWD();
				ProjectVersion projectVersion = flag33 ? null : this.ReadRemoteVersion(connection);
				// The connection is closed before any prompt is shown.
				connection.Disconnect();
				bool flag37 = !flag33;
				if (flag37)
				{
					// When files exist, a dangerous version override asks Yes/No and shows the
					// remote version when it has text. Otherwise upload-all mode asks a separate
					// Yes/No. No stops in both cases.
					bool flag39 = ProjectProvider.Project.ProjectVersion.IsDangerousOverride(projectVersion);
					if (flag39)
					{
						string text4 = projectVersion.ToString();
						DialogResult dialogResult5 = ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998668164)), string.IsNullOrWhiteSpace(text4) ? string.Empty : StringResolver.GetString(1998628931) + text4 + StringResolver.GetString(1998640563)), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						bool flag40 = dialogResult5 == DialogResult.No;
						if (flag40)
						{
							this.pendingNavigation = PaneManager.PaneNavigation.None;
							return false;
						}
					}
					else
					{
						bool flag41 = this.GetValue().FTPSettings.UploadMode == UploadType.UploadToFTPWithInstalName;
						if (flag41)
						{
							DialogResult dialogResult6 = ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998671245)), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							bool flag42 = dialogResult6 == DialogResult.No;
							if (flag42)
							{
								this.pendingNavigation = PaneManager.PaneNavigation.None;
								return false;
							}
						}
					}
				}
				bool flag44 = flag34 && ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998667897)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
				if (flag44)
				{
					this.pendingNavigation = PaneManager.PaneNavigation.None;
					return false;
				}
			}
			catch (Exception ex3)
			{
				text = ControlLocalizer.Translate(StringResolver.GetString(1998668609)) + Environment.NewLine + Environment.NewLine;
				string exceptionMessage = ex3.Message;
				if (exceptionMessage == StringResolver.GetString(1998669145))
				{
					text += ControlLocalizer.Translate(StringResolver.GetString(1998669304));
				}
				else if (exceptionMessage == StringResolver.GetString(1998669166))
				{
					text += ControlLocalizer.Translate(StringResolver.GetString(1998669231));
				}
				else if (exceptionMessage == StringResolver.GetString(1998669177))
				{
					text += ControlLocalizer.Translate(StringResolver.GetString(1998667814));
				}
				else if (exceptionMessage == StringResolver.GetString(1998669277))
				{
					text += ControlLocalizer.Translate(StringResolver.GetString(1998672126));
				}
				else if (exceptionMessage == StringResolver.GetString(1998669293))
				{
					text += ControlLocalizer.Translate(StringResolver.GetString(1998668949));
				}
				else
				{
					text += ControlLocalizer.Translate(StringResolver.GetString(1998636073));
				}
				ImageHelpers.ShowMessage(text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.pendingNavigation = PaneManager.PaneNavigation.None;
				return false;
			}
		}
		return base.CanClose();
	}

	/// <summary>
	/// Opens the FTP browser on the current settings. On OK it stores the chosen folder and, for a
	/// selected package, rebuilds the URL from the package domain.
	/// </summary>
	private void OnBrowseFolder(object sender, EventArgs e)
	{
		this.SaveUploadSettings();
		this.Cursor = Cursors.WaitCursor;
		// The wait cursor covers construction. If the constructor's connection fails, the form is
		// disposed without being shown.
		FtpBrowserForm browser = new FtpBrowserForm(this.GetValue().FTPSettings);
		this.Cursor = Cursors.Default;
		bool flag = browser.IsConnectionFailed();
		if (flag)
		{
			browser.Dispose();
		}
		else
		{
			bool flag2 = !this.browserSize.IsEmpty;
			if (flag2)
			{
				browser.Size = this.browserSize;
			}
			// The window state is restored every time, but the size only once one has been saved.
			browser.WindowState = this.browserWindowState;
			bool flag3 = browser.ShowDialog(this.ParentForm) == DialogResult.OK;
			if (flag3)
			{
				this.browserWindowState = browser.WindowState;
				bool flag4 = browser.WindowState == FormWindowState.Normal;
				if (flag4)
				{
					this.browserSize = browser.Size;
				}
				this.folderField.RawText = browser.GetInitialDirectory();
				bool flag5 = this.packageField.DropDownIndex < this.packages.Count;
				if (flag5)
				{
					string text = string.Empty;
					// The URL path is the part of the chosen folder after BaseDir. For example,
					// BaseDir "/www" and folder "/www/blog" give "/blog". A folder outside
					// BaseDir, or equal to it, falls back to a fixed resolved path.
					bool flag6 = browser.GetInitialDirectory().StartsWith(this.GetValue().FTPSettings.BaseDir);
					if (flag6)
					{
						text = browser.GetInitialDirectory().Substring(this.GetValue().FTPSettings.BaseDir.Length);
					}
					bool flag7 = string.IsNullOrEmpty(text);
					if (flag7)
					{
						text = StringResolver.GetString(1998628959);
					}
					this.urlField.RawText = StringResolver.GetString(1998669851) + this.GetValue().HostingPackage.Domain + text;
				}
			}
			browser.Dispose();
		}
	}

	/// <summary>
	/// Marks the project as modified. The radios and the folder and URL listeners call it on each
	/// user change.
	/// </summary>
	private void OnFieldChanged(object sender, EventArgs e)
	{
		this.GetValue().IsModified = true;
	}

	/// <summary>
	/// Redraws the status panel on the UI thread. It is safe to call from the continuations and
	/// thread-pool work that report package status.
	/// </summary>
	private void SetPaneState(FtpUploadPane.PaneState state)
	{
		FtpUploadPane.PaneStateUpdater updater = new FtpUploadPane.PaneStateUpdater();
		updater.owner = this;
		updater.state = state;
		ImageHelpers.InvokeSafely(this, new Action(updater.ApplyState));
	}

	/// <summary>
	/// Highlighted gives a filled button with white text. Otherwise the button is light with dark
	/// text. Both styles share the same hover border colour.
	/// </summary>
	private void SetStatusButtonStyle(bool highlighted)
	{
		bool flag = highlighted;
		if (flag)
		{
			this.statusButton.ForeColor = Color.White;
			this.statusButton.FillColor = Color.FromArgb(8, 133, 174);
			this.statusButton.HotFillColor = Color.FromArgb(5, 94, 123);
			this.statusButton.PressedFillColor = Color.FromArgb(6, 123, 161);
			this.statusButton.BorderColor = Color.FromArgb(8, 133, 174);
			this.statusButton.HotBorderColor = Color.FromArgb(8, 133, 174);
		}
		else
		{
			this.statusButton.ForeColor = Color.FromArgb(64, 64, 64);
			this.statusButton.FillColor = Color.FromArgb(252, 252, 252);
			this.statusButton.HotFillColor = Color.FromArgb(225, 230, 235);
			this.statusButton.PressedFillColor = Color.FromArgb(246, 246, 246);
			this.statusButton.BorderColor = Color.FromArgb(188, 190, 191);
			this.statusButton.HotBorderColor = Color.FromArgb(8, 133, 174);
		}
	}

	/// <summary>
	/// Always sets the title. The text is replaced only for the two mismatch kinds. None hides both
	/// labels and leaves the old text in place.
	/// </summary>
	private void ShowDomainWarning(FtpUploadPane.DomainMismatchKind kind, string oldValue, string newDomain)
	{
		this.warningTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998667984));
		switch (kind)
		{
		case FtpUploadPane.DomainMismatchKind.DomainChanged:
			this.warningTextLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998668007)), newDomain, oldValue);
			break;
		case FtpUploadPane.DomainMismatchKind.EmailChanged:
			this.warningTextLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998667927)), oldValue);
			break;
		}
		this.warningTitleLabel.Visible = ( this.warningTextLabel.Visible = (kind != FtpUploadPane.DomainMismatchKind.None) );
	}

	/// <summary>
	/// The action depends on paneState. In Hosting it starts activation of the current package. In
	/// either unavailable state it opens SettingsForm and then recomputes the state. In every other
	/// state it opens a fixed resolved URL.
	/// </summary>
	private void OnStatusButtonClick(object sender, EventArgs e)
	{
		bool flag = this.paneState == FtpUploadPane.PaneState.Hosting;
		if (flag)
		{
			// Not forced, so ActivatePackage does nothing unless the package is still in Creating
			// status.
			this.ActivatePackage(this.GetValue().HostingPackage, false);
		}
		else
		{
			bool flag2 = this.paneState == FtpUploadPane.PaneState.Unavailable || this.paneState == FtpUploadPane.PaneState.UnavailableDataImportable;
			if (flag2)
			{
				SettingsForm settingsForm = new SettingsForm(this.GetValue().FTPSettings, this.GetValue().DataManagement);
				settingsForm.ShowDialog();
				// The state becomes UnavailableDataImportable only when host, username and shared
				// email are all non-empty after editing.
				bool flag3 = !string.IsNullOrEmpty(this.GetValue().FTPSettings.Host) && !string.IsNullOrEmpty(this.GetValue().FTPSettings.Username) && !string.IsNullOrEmpty(this.GetValue().DataManagement.CommonEmailAddress);
				if (flag3)
				{
					this.paneState = FtpUploadPane.PaneState.UnavailableDataImportable;
				}
				else
				{
					this.paneState = FtpUploadPane.PaneState.Unavailable;
				}
				this.SetPaneState(this.paneState);
			}
			else
			{
				ImageHelpers.OpenUrl(StringResolver.GetString(1998683974));
			}
		}
	}

	/// <summary>
	/// Installs clones so project data never shares instances with package details or the snapshot.
	/// The old FTP and data settings have Remove called before they are replaced.
	/// </summary>
	private void ApplyPackageSettings(NorroTor.BL.Project.Helpers.Hosting.Package package, InfoFTPSettings ftpSettings, InfoAdvDataManagement dataManagement)
	{
		this.GetValue().HostingPackage = (package.Clone() as NorroTor.BL.Project.Helpers.Hosting.Package);
		this.GetValue().FTPSettings.Remove();
		this.GetValue().FTPSettings = (ftpSettings.Clone() as InfoFTPSettings);
		this.GetValue().DataManagement.Remove();
		this.GetValue().DataManagement = (dataManagement.Clone() as InfoAdvDataManagement);
	}

	/// <summary>
	/// Shows the busy image and cursor, then replaces the cancellation token. With isRefresh true
	/// the load starts at once; otherwise it starts after three seconds. Only the polls tied to the
	/// old token are dropped; an earlier load still in flight is not.
	/// </summary>
	private void RefreshPackages(bool isRefresh)
	{
		FtpUploadPane.PackageLoader loader = new FtpUploadPane.PackageLoader();
		loader.owner = this;
		loader.isRefresh = isRefresh;
		this.refreshPicture.Image = ImageResources.GetBitmap234();
		this.Cursor = Cursors.AppStarting;
		this.refreshCancellation.Cancel();
		this.refreshCancellation = new CancellationTokenSource();
		Task.Delay(TimeSpan.FromSeconds(( loader.isRefresh ? 0.0 : 3.0 ))).ContinueWith(new Action<Task>(loader.LoadPackages));
	}

	/// <summary>
	/// Fetches package details on the thread pool. PackageDetailsLoader hands the result to the UI
	/// thread.
	/// </summary>
	private void LoadPackageDetails(NorroTor.BL.Project.Helpers.Hosting.Package package)
	{
		FtpUploadPane.PackageDetailsLoader loader = new FtpUploadPane.PackageDetailsLoader();
		loader.package = package;
		loader.owner = this;
		Task.Run(new Action(loader.LoadDetails));
	}

	/// <summary>
	/// Returns whether the package domain resolves as distributed; an exception counts as not
	/// distributed. On false it schedules itself again one minute later through DnsCheckRetry. This
	/// repeats each minute until it succeeds or the token is cancelled.
	/// </summary>
	private bool CheckDns(NorroTor.BL.Project.Helpers.Hosting.Package package)
	{
		FtpUploadPane.DnsCheckRetry retry = new FtpUploadPane.DnsCheckRetry();
		retry.owner = this;
		retry.package = package;
		bool flag = false;
		try
		{
			flag = HostingHelper.CheckDnsDistribution(StringResolver.GetString(1998669851) + retry.package.Domain);
		}
		catch
		{
		}
		bool flag2 = !flag;
		if (flag2)
		{
			Task.Delay(TimeSpan.FromMinutes(1.0), this.refreshCancellation.Token).ContinueWith(new Action<Task>(retry.RetryDnsCheck), this.refreshCancellation.Token);
		}
		return flag;
	}

	/// <summary>
	/// Applies a package status on the UI thread through PackageStatusHandler.
	/// </summary>
	private void UpdatePackageStatus(NorroTor.BL.Project.Helpers.Hosting.Package package)
	{
		FtpUploadPane.PackageStatusHandler handler = new FtpUploadPane.PackageStatusHandler();
		handler.package = package;
		handler.owner = this;
		ImageHelpers.InvokeSafely(this, new Action(handler.ApplyPackageStatus));
	}

	/// <summary>
	/// Runs only when the package is in Creating status or force is set. It shows CreatingHosting,
	/// clears the stored command, then requests activation on the thread pool and schedules
	/// PollActivation one minute later.
	/// </summary>
	private void ActivatePackage(NorroTor.BL.Project.Helpers.Hosting.Package package, bool force)
	{
		bool flag = package.Status != PackageStatus.Creating && !force;
		if (!flag)
		{
			this.SetPaneState(FtpUploadPane.PaneState.CreatingHosting);
			Task.Run(delegate
			{
				this.GetValue().HostingActivationCommand = null;
				try
				{
					this.GetValue().HostingActivationCommand = HostingHelper.ActivatePackage(package.Id);
					Task.Delay(TimeSpan.FromMinutes(1.0), this.refreshCancellation.Token).ContinueWith(delegate(Task task)
					{
						this.PollActivation();
					}, this.refreshCancellation.Token);
				}
				catch (Exception ex)
				{
					// Either of two resolved error messages (the second only when forced) leads
					// straight to a delayed package refresh. Other errors show a message and
					// refresh only when not forced; forced failures stay silent.
					bool flag2 = object.Equals(ex.Message, StringResolver.GetString(1998669881)) || ( force && object.Equals(ex.Message, StringResolver.GetString(1998670034)) );
					if (flag2)
					{
						ImageHelpers.InvokeAsync(this, delegate
						{
							this.RefreshPackages(false);
						});
					}
					else
					{
						bool flag3 = !force;
						if (flag3)
						{
							ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998670052)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							ImageHelpers.InvokeAsync(this, delegate
							{
								this.RefreshPackages(false);
							});
						}
					}
				}
			});
		}
	}

	/// <summary>
	/// Does nothing once GetValue returns null. With a stored command it checks that command on the
	/// thread pool. Without one it forces activation again and schedules another poll one minute
	/// later.
	/// </summary>
	private void PollActivation()
	{
		bool flag = this.GetValue() == null;
		if (!flag)
		{
			bool flag2 = this.GetValue().HostingActivationCommand != null;
			if (flag2)
			{
				Task.Run(new Action(this.CheckActivationCommand));
			}
			else
			{
				this.ActivatePackage(this.GetValue().HostingPackage, true);
				Task.Delay(TimeSpan.FromMinutes(1.0), this.refreshCancellation.Token).ContinueWith(new Action<Task>(this.OnActivationRetryElapsed), this.refreshCancellation.Token);
			}
		}
	}

	/// <summary>
	/// Opens one fixed URL, or a second base URL with the installation referrer appended when a
	/// referrer is set.
	/// </summary>
	private void OnPromoButtonClick(object sender, EventArgs e)
	{
		string referrer = NorroTor.BL.Core.BLManager.InstallationConfiguration.Referrer;
		bool flag = string.IsNullOrEmpty(referrer);
		if (flag)
		{
			UrlLauncher.OpenUrlWithUtm(StringResolver.GetString(1998711236));
		}
		else
		{
			UrlLauncher.OpenUrlWithUtm(StringResolver.GetString(1998711283) + referrer);
		}
	}

	/// <summary>
	/// The status table sizes itself, so the panel height follows it: table height plus top and
	/// bottom padding. For example, 66 plus 4 plus 4 gives 74.
	/// </summary>
	private void OnStatusTableResize(object sender, EventArgs e)
	{
		this.statusPanel.Height = this.statusTable.Height + this.statusPanel.Padding.Top + this.statusPanel.Padding.Bottom;
	}

	protected override void Dispose(bool disposing)
	{
		bool flag = disposing && this.components != null;
		if (flag)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout of the 13-row main table. The folder listener updates the snapshot folder
	/// when the entry at packages.Count is chosen, and rebuilds the URL or domain entries for a
	/// package. The URL listener stores savedWebsiteUrl the same way. The package listener shows a
	/// tip for index 0 and moves to index 1. For other entries it locks fields and hides panels,
	/// then restores the own-server snapshot or loads package details. Clicking the refresh picture
	/// reloads packages after the three-second delay.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FtpUploadPane));
		this.uploadAllRadio = new RadioLabel();
		this.uploadBlogRadio = new RadioLabel();
		this.uploadChangesRadio = new RadioLabel();
		this.uploadModeSeparator = new SeparatorLabel();
		this.folderField = new DynamicFieldControl();
		this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this.statusTable = new System.Windows.Forms.TableLayoutPanel();
		this.statusPicture = new System.Windows.Forms.PictureBox();
		this.statusButton = new RoundedButton();
		this.statusTextLabel = new UnderlineLabel(this.components);
		this.statusTitleLabel = new UnderlineLabel(this.components);
		this.urlField = new DynamicFieldControl();
		this.hostingSeparator = new SeparatorLabel();
		this.packageImages = new System.Windows.Forms.ImageList(this.components);
		this.packageField = new DynamicFieldControl();
		this.warningTextLabel = new UnderlineLabel(this.components);
		this.mainTable = new System.Windows.Forms.TableLayoutPanel();
		this.domainField = new DynamicFieldControl();
		this.refreshPicture = new System.Windows.Forms.PictureBox();
		this.warningTitleLabel = new UnderlineLabel(this.components);
		this.promoPanel = new RoundedPanel();
		this.promoTable = new System.Windows.Forms.TableLayoutPanel();
		this.promoPicture = new System.Windows.Forms.PictureBox();
		this.promoButton = new RoundedButton();
		this.promoTextLabel = new UnderlineLabel(this.components);
		this.promoTitleLabel = new UnderlineLabel(this.components);
		this.statusPanel = new RoundedPanel();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		this.statusTable.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.statusPicture)).BeginInit();
		this.mainTable.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.refreshPicture)).BeginInit();
		this.promoPanel.SuspendLayout();
		this.promoTable.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.promoPicture)).BeginInit();
		this.statusPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// Caption
		// 
		this.Caption.Location = new System.Drawing.Point(958, 12);
		// 
		// StatusLabel
		// 
		this.StatusLabel.Location = new System.Drawing.Point(958, 29);
		// 
		// uploadAllRadio
		// 
		this.uploadAllRadio.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.uploadAllRadio.AutoSize = true;
		this.uploadAllRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.mainTable.SetColumnSpan(this.uploadAllRadio, 2);
		this.uploadAllRadio.Location = new System.Drawing.Point(3, 100);
		this.uploadAllRadio.OuterMargin = new System.Windows.Forms.Padding(3, 6, 3, 0);
		this.uploadAllRadio.Name = StringResolver.GetString(1998684028);
		this.uploadAllRadio.Size = new System.Drawing.Size(195, 20);
		this.uploadAllRadio.TabIndex = 2;
		this.uploadAllRadio.TabStop = true;
		this.uploadAllRadio.Text = StringResolver.GetString(1998684028);
		this.uploadAllRadio.AddClickListener(new System.EventHandler(this.OnFieldChanged));
		// 
		// uploadBlogRadio
		// 
		this.uploadBlogRadio.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.uploadBlogRadio.AutoSize = true;
		this.uploadBlogRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.mainTable.SetColumnSpan(this.uploadBlogRadio, 2);
		this.uploadBlogRadio.Location = new System.Drawing.Point(3, 156);
		this.uploadBlogRadio.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this.uploadBlogRadio.Name = StringResolver.GetString(1998683935);
		this.uploadBlogRadio.Size = new System.Drawing.Size(178, 20);
		this.uploadBlogRadio.TabIndex = 4;
		this.uploadBlogRadio.TabStop = true;
		this.uploadBlogRadio.Text = StringResolver.GetString(1998683935);
		this.uploadBlogRadio.AddClickListener(new System.EventHandler(this.OnFieldChanged));
		// 
		// uploadChangesRadio
		// 
		this.uploadChangesRadio.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.uploadChangesRadio.AutoSize = true;
		this.uploadChangesRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.mainTable.SetColumnSpan(this.uploadChangesRadio, 2);
		this.uploadChangesRadio.Location = new System.Drawing.Point(3, 128);
		this.uploadChangesRadio.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this.uploadChangesRadio.Name = StringResolver.GetString(1998683957);
		this.uploadChangesRadio.Size = new System.Drawing.Size(185, 20);
		this.uploadChangesRadio.TabIndex = 3;
		this.uploadChangesRadio.TabStop = true;
		this.uploadChangesRadio.Text = StringResolver.GetString(1998683957);
		this.uploadChangesRadio.AddClickListener(new System.EventHandler(this.OnFieldChanged));
		// 
		// uploadModeSeparator
		// 
		this.mainTable.SetColumnSpan(this.uploadModeSeparator, 2);
		this.uploadModeSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
		this.uploadModeSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.uploadModeSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.uploadModeSeparator.Location = new System.Drawing.Point(0, 0);
		this.uploadModeSeparator.LineMargin = new System.Windows.Forms.Padding(0);
		this.uploadModeSeparator.Name = StringResolver.GetString(1998684118);
		this.uploadModeSeparator.Size = new System.Drawing.Size(1026, 20);
		this.uploadModeSeparator.TabIndex = 0;
		this.uploadModeSeparator.Text = StringResolver.GetString(1998684118);
		this.uploadModeSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// folderField
		// 
		this.folderField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.folderField.DefaultWidth = 200;
		this.folderField.FontLabelText = null;
		this.folderField.Dock = System.Windows.Forms.DockStyle.Fill;
		this.folderField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.folderField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998684136))));
		this.folderField.Location = new System.Drawing.Point(0, 342);
		this.folderField.Name = StringResolver.GetString(1998684040);
		this.folderField.ValueFormat = DynamicFieldControl.IconKind.Folder;
		this.folderField.Size = new System.Drawing.Size(718, 30);
		this.folderField.TabIndex = 8;
		this.folderField.Text = StringResolver.GetString(1998684070);
		this.folderField.AddClickListener(new System.EventHandler(delegate (object sender, System.EventArgs e)
		{
			bool flag = this.packageField.DropDownIndex == this.packages.Count && !this.isUpdatingFields;
			if (flag)
			{
				this.savedFtpSettings.InitialDir = this.folderField.RawText;
			}
			bool flag2 = this.packageField.DropDownIndex < this.packages.Count && !this.isUpdatingFields;
			if (flag2)
			{
				string text = string.Empty;
				bool flag3 = this.folderField.RawText.StartsWith(this.GetValue().FTPSettings.BaseDir);
				if (flag3)
				{
					text = this.folderField.RawText.Substring(this.GetValue().FTPSettings.BaseDir.Length);
				}
				bool flag4 = string.IsNullOrEmpty(text);
				if (flag4)
				{
					text = StringResolver.GetString(1998628959);
				}
				bool secondLevelDomain = this.GetValue().HostingPackage.SecondLevelDomain;
				if (secondLevelDomain)
				{
					this.domainField.DropDownItems = new List<string>
					{
						StringResolver.GetString(1998669851) + this.GetValue().HostingPackage.Domain + text,
						StringResolver.GetString(1998669866) + this.GetValue().HostingPackage.Domain + text
					};
				}
				else
				{
					this.urlField.RawText = (StringResolver.GetString(1998669851) + this.GetValue().HostingPackage.Domain + text);
				}
			}
			this.OnFieldChanged(sender, e);
		}));
		this.folderField.AddOnSelectionChanged(new System.EventHandler(this.OnBrowseFolder));
		// 
		// errorProvider
		// 
		this.errorProvider.ContainerControl = this;
		// 
		// statusTable
		// 
		this.statusTable.AutoSize = true;
		this.statusTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.statusTable.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
		this.statusTable.ColumnCount = 3;
		this.statusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.statusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.statusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.statusTable.Controls.Add(this.statusPicture, 0, 0);
		this.statusTable.Controls.Add(this.statusButton, 2, 0);
		this.statusTable.Controls.Add(this.statusTextLabel, 1, 1);
		this.statusTable.Controls.Add(this.statusTitleLabel, 1, 0);
		this.statusTable.Dock = System.Windows.Forms.DockStyle.Top;
		this.statusTable.Location = new System.Drawing.Point(4, 4);
		this.statusTable.Margin = new System.Windows.Forms.Padding(0);
		this.statusTable.Name = StringResolver.GetString(1998712203);
		this.statusTable.RowCount = 2;
		this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.statusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.statusTable.Size = new System.Drawing.Size(1018, 66);
		this.statusTable.TabIndex = 14;
		this.statusTable.Resize += new System.EventHandler(this.OnStatusTableResize);
		// 
		// statusPicture
		// 
		this.statusPicture.BackColor = System.Drawing.Color.Transparent;
		this.statusPicture.Location = new System.Drawing.Point(15, 15);
		this.statusPicture.Margin = new System.Windows.Forms.Padding(15);
		this.statusPicture.Name = StringResolver.GetString(1998671339);
		this.statusTable.SetRowSpan(this.statusPicture, 2);
		this.statusPicture.Size = new System.Drawing.Size(32, 32);
		this.statusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.statusPicture.TabIndex = 15;
		this.statusPicture.TabStop = false;
		// 
		// statusButton
		// 
		this.statusButton.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.statusButton.BackColor = System.Drawing.Color.FromArgb(0, 133, 174);
		this.statusButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(55, 146, 177);
		this.statusButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.statusButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.statusButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.statusButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.statusButton.Location = new System.Drawing.Point(842, 18);
		this.statusButton.Margin = new System.Windows.Forms.Padding(20, 0, 30, 0);
		this.statusButton.Name = StringResolver.GetString(1998684092);
		this.statusTable.SetRowSpan(this.statusButton, 2);
		this.statusButton.Size = new System.Drawing.Size(146, 30);
		this.statusButton.TabIndex = 38;
		this.statusButton.Text = StringResolver.GetString(1998684092);
		this.statusButton.UseVisualStyleBackColor = false;
		this.statusButton.Click += new System.EventHandler(this.OnStatusButtonClick);
		// 
		// statusTextLabel
		// 
		this.statusTextLabel.AutoSize = true;
		this.statusTextLabel.BackColor = System.Drawing.Color.Transparent;
		this.statusTextLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.statusTextLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.statusTextLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.statusTextLabel.Location = new System.Drawing.Point(65, 37);
		this.statusTextLabel.Margin = new System.Windows.Forms.Padding(3, 5, 13, 12);
		this.statusTextLabel.Name = StringResolver.GetString(1998683721);
		this.statusTextLabel.Size = new System.Drawing.Size(744, 17);
		this.statusTextLabel.TabIndex = 218;
		this.statusTextLabel.Text = StringResolver.GetString(1998683721);
		// 
		// statusTitleLabel
		// 
		this.statusTitleLabel.AutoSize = true;
		this.statusTitleLabel.BackColor = System.Drawing.Color.Transparent;
		this.statusTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.statusTitleLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold);
		this.statusTitleLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.statusTitleLabel.Location = new System.Drawing.Point(65, 12);
		this.statusTitleLabel.Margin = new System.Windows.Forms.Padding(3, 12, 13, 0);
		this.statusTitleLabel.Name = StringResolver.GetString(1998683743);
		this.statusTitleLabel.Size = new System.Drawing.Size(744, 20);
		this.statusTitleLabel.TabIndex = 12;
		this.statusTitleLabel.Text = StringResolver.GetString(1998683743);
		// 
		// urlField
		// 
		this.urlField.AutoComplete = true;
		this.urlField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.urlField.DefaultWidth = 200;
		this.urlField.FontLabelText = null;
		this.urlField.Dock = System.Windows.Forms.DockStyle.Fill;
		this.urlField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.urlField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998671497))));
		this.urlField.Location = new System.Drawing.Point(0, 304);
		this.urlField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
		this.urlField.Name = StringResolver.GetString(1998671531);
		this.urlField.AutoSelect = false;
		this.urlField.Size = new System.Drawing.Size(718, 30);
		this.urlField.TabIndex = 7;
		this.urlField.Text = StringResolver.GetString(1998671171);
		this.urlField.BoldButton = null;
		this.urlField.ItalicButton = null;
		this.urlField.Visible = false;
		this.urlField.AddClickListener(new System.EventHandler(delegate (object sender, System.EventArgs e)
		{
			bool flag = this.packageField.DropDownIndex == this.packages.Count && !this.isUpdatingFields;
			if (flag)
			{
				this.savedWebsiteUrl = this.urlField.RawText;
			}
			this.OnFieldChanged(sender, e);
		}));
		// 
		// hostingSeparator
		// 
		this.mainTable.SetColumnSpan(this.hostingSeparator, 2);
		this.hostingSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
		this.hostingSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.hostingSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.hostingSeparator.Location = new System.Drawing.Point(0, 192);
		this.hostingSeparator.LineMargin = new System.Windows.Forms.Padding(0, 16, 0, 0);
		this.hostingSeparator.Name = StringResolver.GetString(1998683757);
		this.hostingSeparator.Size = new System.Drawing.Size(1026, 20);
		this.hostingSeparator.TabIndex = 5;
		this.hostingSeparator.Text = StringResolver.GetString(1998683757);
		this.hostingSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// packageImages
		// 
		this.packageImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
		this.packageImages.ImageSize = new System.Drawing.Size(22, 22);
		this.packageImages.TransparentColor = System.Drawing.Color.Empty;
		// 
		// packageField
		// 
		this.packageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.packageField.IconSide = DynamicFieldControl.FieldState.BasicWithIcon;
		this.packageField.FontLabelText = null;
		this.packageField.Dock = System.Windows.Forms.DockStyle.Fill;
		this.packageField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.packageField.ImageList = this.packageImages;
		this.packageField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		this.packageField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998683651))));
		this.packageField.Location = new System.Drawing.Point(0, 220);
		this.packageField.Name = StringResolver.GetString(1998683675);
		this.packageField.Size = new System.Drawing.Size(718, 34);
		this.packageField.TabIndex = 6;
		this.packageField.AddClickListener(new System.EventHandler(delegate (object sender, System.EventArgs e)
		{
			this.errorProvider.Clear();
			this.Cursor = System.Windows.Forms.Cursors.AppStarting;
			bool flag = this.packageField.DropDownIndex == 0;
			if (flag)
			{
				Point location = this.packageField.PointToScreen(new Point(-5, this.packageField.Height));
				TipPopup tipPopup = new TipPopup(false, location, null);
				tipPopup.Show(this);
				this.packageField.DropDownIndex = 1;
			}
			else
			{
				this.urlField.IsReadOnly = true;
				this.folderField.Enabled = false;
				MainForm.GetCurrentInstance().SetPaneButtonState(false);
				this.promoPanel.Visible = false;
				this.statusPanel.Visible = false;
				this.Refresh();
				bool flag2 = this.packageField.DropDownIndex == this.packageField.DropDownItems.Count - 1 && !this.hasSubscription;
				if (flag2)
				{
					this.ApplyPackageSettings(this.savedPackage, this.savedFtpSettings, this.savedDataManagement);
					this.isUpdatingFields = true;
					this.urlField.RawText = this.savedWebsiteUrl;
					this.folderField.RawText = this.savedFtpSettings.InitialDir;
					this.urlField.Visible = true;
					this.domainField.Visible = false;
					this.urlField.IsReadOnly = false;
					this.folderField.Enabled = true;
					MainForm.GetCurrentInstance().SetPaneButtonState(true);
					this.isUpdatingFields = false;
					bool flag3 = !string.IsNullOrEmpty(this.GetValue().FTPSettings.Host) && !string.IsNullOrEmpty(this.GetValue().FTPSettings.Username) && !string.IsNullOrEmpty(this.GetValue().DataManagement.CommonEmailAddress);
					if (flag3)
					{
						this.paneState = FtpUploadPane.PaneState.UnavailableDataImportable;
					}
					else
					{
						this.paneState = FtpUploadPane.PaneState.Unavailable;
					}
					this.SetPaneState(this.paneState);
					this.promoPanel.Visible = true;
				}
				else
				{
					bool flag4 = this.packages.Count > this.packageField.DropDownIndex;
					if (flag4)
					{
						this.LoadPackageDetails(this.packages[this.packageField.DropDownIndex]);
					}
				}
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}));
		// 
		// warningTextLabel
		// 
		this.warningTextLabel.AutoSize = true;
		this.warningTextLabel.BackColor = System.Drawing.SystemColors.Info;
		this.mainTable.SetColumnSpan(this.warningTextLabel, 2);
		this.warningTextLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.warningTextLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.warningTextLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.warningTextLabel.Location = new System.Drawing.Point(0, 53);
		this.warningTextLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
		this.warningTextLabel.Name = StringResolver.GetString(1998683689);
		this.warningTextLabel.Padding = new System.Windows.Forms.Padding(12, 4, 12, 14);
		this.warningTextLabel.Size = new System.Drawing.Size(1026, 35);
		this.warningTextLabel.TabIndex = 1;
		this.warningTextLabel.Text = StringResolver.GetString(1998683689);
		this.warningTextLabel.Visible = false;
		// 
		// mainTable
		// 
		this.mainTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right));
		this.mainTable.ColumnCount = 2;
		this.mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
		this.mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
		this.mainTable.Controls.Add(this.domainField, 0, 8);
		this.mainTable.Controls.Add(this.uploadModeSeparator, 0, 0);
		this.mainTable.Controls.Add(this.refreshPicture, 1, 7);
		this.mainTable.Controls.Add(this.warningTitleLabel, 0, 1);
		this.mainTable.Controls.Add(this.warningTextLabel, 0, 2);
		this.mainTable.Controls.Add(this.uploadAllRadio, 0, 3);
		this.mainTable.Controls.Add(this.uploadChangesRadio, 0, 4);
		this.mainTable.Controls.Add(this.uploadBlogRadio, 0, 5);
		this.mainTable.Controls.Add(this.hostingSeparator, 0, 6);
		this.mainTable.Controls.Add(this.packageField, 0, 7);
		this.mainTable.Controls.Add(this.urlField, 0, 9);
		this.mainTable.Controls.Add(this.folderField, 0, 10);
		this.mainTable.Controls.Add(this.promoPanel, 0, 12);
		this.mainTable.Controls.Add(this.statusPanel, 0, 11);
		this.mainTable.Location = new System.Drawing.Point(20, 22);
		this.mainTable.Margin = new System.Windows.Forms.Padding(20);
		this.mainTable.MaximumSize = new System.Drawing.Size(1068, 800);
		this.mainTable.Name = StringResolver.GetString(1998642618);
		this.mainTable.RowCount = 13;
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.mainTable.Size = new System.Drawing.Size(910, 575);
		this.mainTable.TabIndex = 40;
		// 
		// domainField
		// 
		this.domainField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.domainField.DefaultWidth = 200;
		this.domainField.FontLabelText = null;
		this.domainField.Dock = System.Windows.Forms.DockStyle.Fill;
		this.domainField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.domainField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		this.domainField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998683709))));
		this.domainField.Location = new System.Drawing.Point(0, 264);
		this.domainField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
		this.domainField.Name = StringResolver.GetString(1998683873);
		this.domainField.Size = new System.Drawing.Size(637, 30);
		this.domainField.TabIndex = 7;
		this.domainField.Text = StringResolver.GetString(1998671171);
		this.domainField.BoldButton = null;
		this.domainField.ItalicButton = null;
		// 
		// refreshPicture
		// 
		this.refreshPicture.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.refreshPicture.Image = ImageResources.GetBitmap234();
		this.refreshPicture.Location = new System.Drawing.Point(724, 221);
		this.refreshPicture.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
		this.refreshPicture.Name = StringResolver.GetString(1998672502);
		this.refreshPicture.Size = new System.Drawing.Size(32, 32);
		this.refreshPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.refreshPicture.TabIndex = 220;
		this.refreshPicture.TabStop = false;
		this.refreshPicture.Click += new System.EventHandler(delegate (object sender, System.EventArgs e)
		{
			this.RefreshPackages(false);
		});
		// 
		// warningTitleLabel
		// 
		this.warningTitleLabel.AutoSize = true;
		this.warningTitleLabel.BackColor = System.Drawing.SystemColors.Info;
		this.mainTable.SetColumnSpan(this.warningTitleLabel, 2);
		this.warningTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.warningTitleLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998640525), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.warningTitleLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.warningTitleLabel.Location = new System.Drawing.Point(0, 26);
		this.warningTitleLabel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.warningTitleLabel.Name = StringResolver.GetString(1998683779);
		this.warningTitleLabel.Padding = new System.Windows.Forms.Padding(12, 10, 12, 0);
		this.warningTitleLabel.Size = new System.Drawing.Size(1026, 27);
		this.warningTitleLabel.TabIndex = 0;
		this.warningTitleLabel.Text = StringResolver.GetString(1998683779);
		this.warningTitleLabel.Visible = false;
		// 
		// promoPanel
		// 
		this.promoPanel.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.promoPanel.BorderColor = System.Drawing.Color.FromArgb(0, 133, 174);
		this.mainTable.SetColumnSpan(this.promoPanel, 2);
		this.promoPanel.Controls.Add(this.promoTable);
		this.promoPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.promoPanel.FillColor = System.Drawing.Color.FromArgb(244, 244, 244);
		this.promoPanel.Location = new System.Drawing.Point(0, 493);
		this.promoPanel.Margin = new System.Windows.Forms.Padding(0, 25, 0, 0);
		this.promoPanel.Name = StringResolver.GetString(1998683799);
		this.promoPanel.Padding = new System.Windows.Forms.Padding(4);
		this.promoPanel.Size = new System.Drawing.Size(910, 1);
		this.promoPanel.TabIndex = 10;
		this.promoPanel.Visible = false;
		// 
		// promoTable
		// 
		this.promoTable.AutoSize = true;
		this.promoTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.promoTable.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
		this.promoTable.ColumnCount = 3;
		this.promoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.promoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.promoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.promoTable.Controls.Add(this.promoPicture, 0, 0);
		this.promoTable.Controls.Add(this.promoButton, 2, 0);
		this.promoTable.Controls.Add(this.promoTextLabel, 1, 1);
		this.promoTable.Controls.Add(this.promoTitleLabel, 1, 0);
		this.promoTable.Dock = System.Windows.Forms.DockStyle.Top;
		this.promoTable.Location = new System.Drawing.Point(4, 4);
		this.promoTable.Margin = new System.Windows.Forms.Padding(1);
		this.promoTable.Name = StringResolver.GetString(1998683819);
		this.promoTable.RowCount = 2;
		this.promoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.promoTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.promoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.promoTable.Size = new System.Drawing.Size(1018, 66);
		this.promoTable.TabIndex = 41;
		this.promoTable.Resize += new System.EventHandler(delegate (object sender, System.EventArgs e)
		{
			this.promoPanel.Height = this.promoTable.Height + this.promoPanel.Padding.Top + this.promoPanel.Padding.Bottom;
		});
		// 
		// promoPicture
		// 
		this.promoPicture.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.promoPicture.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
		this.promoPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.promoPicture.Location = new System.Drawing.Point(0, 1);
		this.promoPicture.Margin = new System.Windows.Forms.Padding(0);
		this.promoPicture.Name = StringResolver.GetString(1998683839);
		this.promoTable.SetRowSpan(this.promoPicture, 2);
		this.promoPicture.Size = new System.Drawing.Size(96, 64);
		this.promoPicture.TabIndex = 15;
		this.promoPicture.TabStop = false;
		// 
		// promoButton
		// 
		this.promoButton.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.promoButton.AutoSize = true;
		this.promoButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.promoButton.BackColor = System.Drawing.Color.Transparent;
		this.promoButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
		this.promoButton.FlatAppearance.BorderSize = 0;
		this.promoButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.promoButton.Font = new System.Drawing.Font(StringResolver.GetString(1998640525), 9.75F, System.Drawing.FontStyle.Bold);
		this.promoButton.ForeColor = System.Drawing.Color.White;
		this.promoButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.promoButton.FillColor = System.Drawing.Color.FromArgb(221, 80, 86);
		this.promoButton.HotFillColor = System.Drawing.Color.FromArgb(170, 61, 66);
		this.promoButton.PressedFillColor = System.Drawing.Color.FromArgb(221, 80, 86);
		this.promoButton.BorderColor = System.Drawing.Color.FromArgb(221, 80, 86);
		this.promoButton.HotBorderColor = System.Drawing.Color.FromArgb(221, 80, 86);
		this.promoButton.Location = new System.Drawing.Point(871, 16);
		this.promoButton.Margin = new System.Windows.Forms.Padding(20, 0, 30, 0);
		this.promoButton.Name = StringResolver.GetString(1998683475);
		this.promoButton.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
		this.promoTable.SetRowSpan(this.promoButton, 2);
		this.promoButton.Size = new System.Drawing.Size(117, 34);
		this.promoButton.TabIndex = 38;
		this.promoButton.Text = StringResolver.GetString(1998683475);
		this.promoButton.UseVisualStyleBackColor = false;
		this.promoButton.Click += new System.EventHandler(this.OnPromoButtonClick);
		// 
		// promoTextLabel
		// 
		this.promoTextLabel.AutoSize = true;
		this.promoTextLabel.BackColor = System.Drawing.Color.Transparent;
		this.promoTextLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.promoTextLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this.promoTextLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.promoTextLabel.Location = new System.Drawing.Point(99, 37);
		this.promoTextLabel.Margin = new System.Windows.Forms.Padding(3, 5, 13, 12);
		this.promoTextLabel.Name = StringResolver.GetString(1998683495);
		this.promoTextLabel.Size = new System.Drawing.Size(739, 17);
		this.promoTextLabel.TabIndex = 218;
		this.promoTextLabel.Text = StringResolver.GetString(1998683495);
		// 
		// promoTitleLabel
		// 
		this.promoTitleLabel.AutoSize = true;
		this.promoTitleLabel.BackColor = System.Drawing.Color.Transparent;
		this.promoTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.promoTitleLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.promoTitleLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.promoTitleLabel.Location = new System.Drawing.Point(99, 12);
		this.promoTitleLabel.Margin = new System.Windows.Forms.Padding(3, 12, 13, 0);
		this.promoTitleLabel.Name = StringResolver.GetString(1998683516);
		this.promoTitleLabel.Size = new System.Drawing.Size(739, 20);
		this.promoTitleLabel.TabIndex = 12;
		this.promoTitleLabel.Text = StringResolver.GetString(1998683516);
		// 
		// statusPanel
		// 
		this.mainTable.SetColumnSpan(this.statusPanel, 2);
		this.statusPanel.Controls.Add(this.statusTable);
		this.statusPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.statusPanel.Location = new System.Drawing.Point(0, 397);
		this.statusPanel.Margin = new System.Windows.Forms.Padding(0, 25, 0, 0);
		this.statusPanel.Name = StringResolver.GetString(1998712314);
		this.statusPanel.Padding = new System.Windows.Forms.Padding(4);
		this.statusPanel.Size = new System.Drawing.Size(1026, 71);
		this.statusPanel.TabIndex = 9;
		this.statusPanel.Visible = false;
		// 
		// FtpUploadPane
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.mainTable);
		this.Name = StringResolver.GetString(1998683413);
		this.Size = new System.Drawing.Size(1068, 597);
		this.Controls.SetChildIndex(this.mainTable, 0);
		this.Controls.SetChildIndex(this.StatusLabel, 0);
		this.Controls.SetChildIndex(this.Caption, 0);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		this.statusTable.ResumeLayout(false);
		this.statusTable.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.statusPicture)).EndInit();
		this.mainTable.ResumeLayout(false);
		this.mainTable.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.refreshPicture)).EndInit();
		this.promoPanel.ResumeLayout(false);
		this.promoPanel.PerformLayout();
		this.promoTable.ResumeLayout(false);
		this.promoTable.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.promoPicture)).EndInit();
		this.statusPanel.ResumeLayout(false);
		this.statusPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	/// <summary>
	/// Re-reads the stored activation command by id; a failed read keeps the earlier copy.
	/// Succeeded or Failed clears the command and refreshes packages on the UI thread, and Failed
	/// also shows a message. Any other status polls again one minute later on the current token.
	/// </summary>
	private void CheckActivationCommand()
	{
		try
		{
			this.GetValue().HostingActivationCommand = HostingHelper.GetCommand(this.GetValue().HostingActivationCommand.Id);
		}
		catch
		{
		}
		NorroTor.BL.Project.Helpers.Hosting.Command hostingActivationCommand = this.GetValue().HostingActivationCommand;
		bool flag = hostingActivationCommand.Status == CommandStatus.Succeeded;
		if (flag)
		{
			this.GetValue().HostingActivationCommand = null;
			ImageHelpers.InvokeAsync(this, new Action(this.OnActivationSucceeded));
		}
		else
		{
			bool flag2 = hostingActivationCommand.Status == CommandStatus.Failed;
			if (flag2)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998670052)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.GetValue().HostingActivationCommand = null;
				ImageHelpers.InvokeAsync(this, new Action(this.OnActivationFailed));
			}
			else
			{
				Task.Delay(TimeSpan.FromMinutes(1.0), this.refreshCancellation.Token).ContinueWith(new Action<Task>(this.OnActivationPollElapsed), this.refreshCancellation.Token);
			}
		}
	}

	/// <summary>
	/// Continuation targets from activation polling. Success and failure both end in a delayed
	/// package refresh, and the two elapsed handlers re-enter PollActivation.
	/// </summary>
	private void OnActivationSucceeded()
	{
		this.RefreshPackages(false);
	}

	private void OnActivationFailed()
	{
		this.RefreshPackages(false);
	}

	private void OnActivationPollElapsed(Task task)
	{
		this.PollActivation();
	}

	private void OnActivationRetryElapsed(Task task)
	{
		this.PollActivation();
	}

	/// <summary>
	/// Carries the owner and target state into the UI-thread call that redraws the status panel.
	/// </summary>
	private sealed class PaneStateUpdater
	{
		public FtpUploadPane owner;

		public FtpUploadPane.PaneState state;

		/// <summary>
		/// Resets the border to the neutral colour, then sets picture, texts and button for the
		/// state. CreatingHosting and WaitingForDns hide the button. The panel is shown at the end
		/// for every state.
		/// </summary>
		public void ApplyState()
		{
			this.owner.statusPanel.SuspendLayout();
			this.owner.statusPanel.BorderColor = Color.FromArgb(225, 230, 235);
			switch (this.state)
			{
			case FtpUploadPane.PaneState.Unavailable:
				this.owner.statusPanel.BorderColor = Color.FromArgb(255, 207, 21);
				this.owner.statusPicture.Image = ImageResources.GetBitmap193();
				this.owner.statusTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670888));
				this.owner.statusTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998671052));
				this.owner.statusButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998671103));
				this.owner.SetStatusButtonStyle(false);
				this.owner.statusButton.Visible = true;
				break;
			case FtpUploadPane.PaneState.UnavailableDataImportable:
				this.owner.statusPicture.Image = ImageResources.GetBitmap194();
				this.owner.statusTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670888));
				this.owner.statusTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998671052)) + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998671009));
				this.owner.statusButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998671103));
				this.owner.SetStatusButtonStyle(false);
				this.owner.statusButton.Visible = true;
				break;
			case FtpUploadPane.PaneState.Hosting:
			{
				this.owner.statusPanel.BorderColor = Color.FromArgb(37, 119, 217);
				// Values above 1024 are divided by 1024 with integer division before display. For
				// example, 2048 gives 2 and 1536 gives 1, while 1024 is shown as is.
				int hddSize = this.owner.GetValue().HostingPackage.HddSize;
				if (hddSize > 1024)
				{
					hddSize /= 1024;
				}
				this.owner.statusPicture.Image = ImageResources.GetBitmap194();
				this.owner.statusTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670673));
				this.owner.statusTextLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998670592)), hddSize);
				this.owner.statusButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670643));
				this.owner.SetStatusButtonStyle(true);
				this.owner.statusButton.Visible = true;
				break;
			}
			case FtpUploadPane.PaneState.CreatingHosting:
				this.owner.statusPicture.Image = ImageResources.GetBitmap194();
				this.owner.statusTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670807));
				this.owner.statusTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670726));
				this.owner.statusButton.Visible = false;
				break;
			case FtpUploadPane.PaneState.WaitingForDns:
				this.owner.statusPicture.Image = ImageResources.GetBitmap194();
				this.owner.statusTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670769));
				this.owner.statusTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670441));
				this.owner.statusButton.Visible = false;
				break;
			case FtpUploadPane.PaneState.NoDomain:
				this.owner.statusPanel.BorderColor = Color.FromArgb(255, 207, 21);
				this.owner.statusPicture.Image = ImageResources.GetBitmap193();
				this.owner.statusTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670369));
				this.owner.statusTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670563));
				this.owner.statusButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670498));
				this.owner.SetStatusButtonStyle(false);
				this.owner.statusButton.Visible = true;
				break;
			case FtpUploadPane.PaneState.HostingReady:
				this.owner.statusPicture.Image = ImageResources.GetBitmap194();
				this.owner.statusTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670148));
				this.owner.statusTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670086));
				this.owner.statusButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670273));
				this.owner.SetStatusButtonStyle(true);
				this.owner.statusButton.Visible = true;
				break;
			case FtpUploadPane.PaneState.Error:
				this.owner.statusPanel.BorderColor = Color.FromArgb(255, 207, 21);
				this.owner.statusPicture.Image = ImageResources.GetBitmap193();
				this.owner.statusTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670311));
				this.owner.statusTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670227));
				this.owner.statusButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998670273));
				this.owner.SetStatusButtonStyle(false);
				this.owner.statusButton.Visible = true;
				break;
			}
			this.owner.statusPanel.ResumeLayout(true);
			this.owner.statusPanel.Visible = true;
		}
	}

	/// <summary>
	/// Fetches the package list off the UI thread and then rebuilds the package drop-down on it.
	/// </summary>
	private sealed class PackageLoader
	{
		public FtpUploadPane owner;

		public bool isRefresh;

		public void LoadPackages(Task task)
		{
			try
			{
				this.owner.packages = HostingHelper.GetPackages(this.isRefresh);
				// Packages being deleted are removed from the list. If fetching throws, the error
				// is reported and the previous list stays.
				this.owner.packages = this.owner.packages.FindAll((NorroTor.BL.Project.Helpers.Hosting.Package package) => package.Status != PackageStatus.Deleting);
			}
			catch (Exception ex)
			{
				ImageHelpers.HandleException(ex, this.owner);
			}
			// Runs even after a failure, so the drop-down and busy image are always reset.
			ImageHelpers.InvokeSafely(this.owner, new Action(this.PopulateUploadBox));
		}

		/// <summary>
		/// Clears entries and images together, so their positions stay aligned. It adds the first
		/// entry, and the own-server entry only without a subscription, then picks the selection
		/// and restores the idle image and cursor.
		/// </summary>
		public void PopulateUploadBox()
		{
			this.owner.packageField.DropDownItems.Clear();
			this.owner.packageImages.Images.Clear();
			this.owner.packageField.DropDownIndex = -1;
			int num = -1;
			this.owner.refreshPicture.Enabled = false;
			// The first entry is flagged true and the second false in DropDownDisabled.
			this.owner.packageField.DropDownDisabled = new bool[]
			{
				true,
				false
			};
			this.owner.packageField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998670271)));
			this.owner.packageImages.Images.Add(ImageResources.GetBitmap041());
			bool flag = !this.owner.hasSubscription;
			if (flag)
			{
				this.owner.packageField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998669932)));
				this.owner.packageImages.Images.Add(ImageResources.GetBitmap108());
			}
			// Without a subscription and with a project package, the last entry (the own-server
			// one) is selected. On a refresh the project's current settings are also saved into
			// the snapshot. Otherwise index 1 is selected.
			bool flag2 = !this.owner.hasSubscription && this.owner.GetValue().HostingPackage != null && num == -1;
			if (flag2)
			{
				num = this.owner.packageField.DropDownItems.Count - 1;
				bool flag3 = this.isRefresh;
				if (flag3)
				{
					this.owner.savedPackage = (this.owner.GetValue().HostingPackage.Clone() as NorroTor.BL.Project.Helpers.Hosting.Package);
					this.owner.savedDataManagement.Remove();
					this.owner.savedDataManagement = (this.owner.GetValue().DataManagement.Clone() as InfoAdvDataManagement);
					this.owner.savedFtpSettings.Remove();
					this.owner.savedFtpSettings = (this.owner.GetValue().FTPSettings.Clone() as InfoFTPSettings);
					this.owner.savedWebsiteUrl = this.owner.GetValue().FTPWebsiteURL;
				}
			}
			else
			{
				bool flag4 = num == -1;
				if (flag4)
				{
					num = 1;
				}
			}
			this.owner.packageField.DropDownIndex = num;
			this.owner.refreshPicture.Image = ImageResources.GetBitmap233();
			this.owner.Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Lets the progress callback reach a dialog that is created after the delegate is built.
	/// </summary>
	private sealed class ProgressHolder
	{
		public ProgressDialog progressDialog;

		public void ReportProgress(int value)
		{
			this.progressDialog.ReportProgress(value);
		}
	}

	/// <summary>
	/// Maps a package status to a pane state on the UI thread, then redraws the status panel.
	/// </summary>
	private sealed class PackageStatusHandler
	{
		public NorroTor.BL.Project.Helpers.Hosting.Package package;

		public FtpUploadPane owner;

		public void ApplyPackageStatus()
		{
			// Creating offers activation through the Hosting state. Activating or ApplyingChanges
			// starts polling under CreatingHosting. Any status not handled here gives Error.
			bool flag = this.package.Status == PackageStatus.Creating;
			if (flag)
			{
				this.owner.paneState = FtpUploadPane.PaneState.Hosting;
			}
			else
			{
				bool flag2 = this.package.Status == PackageStatus.Activating || this.package.Status == PackageStatus.ApplyingChanges;
				if (flag2)
				{
					this.owner.paneState = FtpUploadPane.PaneState.CreatingHosting;
					this.owner.PollActivation();
				}
				else
				{
					bool flag3 = this.package.Status == PackageStatus.Active;
					if (flag3)
					{
						// A domain not yet distributed stays in CreatingHosting while CheckDns has
						// scheduled its one-minute retry.
						bool flag4 = !this.owner.CheckDns(this.package);
						if (flag4)
						{
							this.owner.paneState = FtpUploadPane.PaneState.CreatingHosting;
						}
						else
						{
							// Once DNS is ready, upload-all mode gives WaitingForDns, a package
							// without a second-level domain gives NoDomain, and otherwise
							// HostingReady. These three branches re-enable the pane buttons and
							// folder field that the package listener disabled.
							bool uploadAll = this.owner.uploadAllRadio.Checked;
							if (uploadAll)
							{
								this.owner.paneState = FtpUploadPane.PaneState.WaitingForDns;
								MainForm.GetCurrentInstance().SetPaneButtonState(true);
								this.owner.folderField.Enabled = true;
							}
							else
							{
								bool flag5 = !this.package.SecondLevelDomain;
								if (flag5)
								{
									this.owner.paneState = FtpUploadPane.PaneState.NoDomain;
									MainForm.GetCurrentInstance().SetPaneButtonState(true);
									this.owner.folderField.Enabled = true;
								}
								else
								{
									this.owner.paneState = FtpUploadPane.PaneState.HostingReady;
									MainForm.GetCurrentInstance().SetPaneButtonState(true);
									this.owner.folderField.Enabled = true;
								}
							}
						}
					}
					else
					{
						this.owner.paneState = FtpUploadPane.PaneState.Error;
					}
				}
			}
			this.owner.SetPaneState(this.owner.paneState);
		}
	}

	private sealed class PackageDetailsApplier
	{
		public PackageDetails details;

		public FtpUploadPane.PackageDetailsLoader parent;

		/// <summary>
		/// Installs fetched details on the UI thread. It keeps the user's folders when the same
		/// package is selected again, builds the address controls and folder, updates status, and
		/// warns when the domain or email differs from the last upload.
		/// </summary>
		public void ApplyDetails()
		{
			this.parent.owner.isUpdatingFields = true;
			int? id = this.parent.owner.GetValue().HostingPackage?.Id;
			string initialDir = this.parent.owner.GetValue().FTPSettings.InitialDir;
			string currentDir = this.parent.owner.GetValue().FTPSettings.CurrentDir;
			this.parent.owner.ApplyPackageSettings(this.details.Package, this.details.Ftp, this.details.DataManagement);
			InfoFTPSettings ftpSettings = this.parent.owner.GetValue().FTPSettings;
			int id2 = this.parent.owner.GetValue().HostingPackage.Id;
			int? num = id;
			// True only when a previous package id existed and equals the new one. For example, a
			// null previous id gives false even if the new id is 0.
			bool flag = id2 == num.GetValueOrDefault() & num != null;
			if (flag)
			{
				ftpSettings.InitialDir = initialDir;
				ftpSettings.CurrentDir = currentDir;
			}
			else
			{
				// A different package clears the stored activation command, so polling for the old
				// package does not carry over.
				this.parent.owner.GetValue().HostingActivationCommand = null;
			}
			string text = string.Empty;
			// Same suffix rule as OnBrowseFolder: the part of InitialDir after BaseDir, or a fixed
			// resolved path when it is empty or outside BaseDir.
			bool flag2 = ftpSettings.InitialDir.StartsWith(ftpSettings.BaseDir);
			if (flag2)
			{
				text = ftpSettings.InitialDir.Substring(ftpSettings.BaseDir.Length);
			}
			bool flag3 = string.IsNullOrEmpty(text);
			if (flag3)
			{
				text = StringResolver.GetString(1998628959);
			}
			bool secondLevelDomain = this.parent.owner.GetValue().HostingPackage.SecondLevelDomain;
			if (secondLevelDomain)
			{
				this.parent.owner.urlField.Visible = false;
				this.parent.owner.domainField.Visible = true;
				this.parent.owner.domainField.DropDownItems = new List<string>
				{
					StringResolver.GetString(1998669851) + this.parent.owner.GetValue().HostingPackage.Domain + text,
					StringResolver.GetString(1998669866) + this.parent.owner.GetValue().HostingPackage.Domain + text
				};
				NorroTor.BL.Project.Common.Domain defaultDomain = this.details.DefaultDomain;
				// The entry at index 1 is preselected when the default domain has a www version;
				// otherwise index 0.
				this.parent.owner.domainField.DropDownIndex = (( defaultDomain != null && defaultDomain.HasWwwVersion() ) ? 1 : 0);
			}
			else
			{
				this.parent.owner.urlField.Visible = true;
				this.parent.owner.domainField.Visible = false;
				this.parent.owner.urlField.RawText = (StringResolver.GetString(1998669851) + this.parent.owner.GetValue().HostingPackage.Domain + text);
			}
			this.parent.owner.folderField.RawText = ftpSettings.InitialDir;
			this.parent.owner.isUpdatingFields = false;
			this.parent.owner.UpdatePackageStatus(this.details.Package);
			// Warnings apply only to the package last uploaded to. A domain change takes
			// precedence over an email change, and every other case hides the warning.
			bool flag4 = this.parent.owner.GetValue().HostingPackage.Id == this.parent.owner.GetValue().UploadedPackageId;
			if (flag4)
			{
				bool flag5 = !object.Equals(this.parent.owner.GetValue().HostingPackage.Domain, this.parent.owner.GetValue().UploadedDomain);
				if (flag5)
				{
					this.parent.owner.ShowDomainWarning(FtpUploadPane.DomainMismatchKind.DomainChanged, this.parent.owner.GetValue().UploadedDomain ?? string.Empty, this.parent.owner.GetValue().HostingPackage.Domain);
				}
				else
				{
					bool flag6 = !object.Equals(this.parent.owner.GetValue().DataManagement.CommonEmailAddress, this.parent.owner.GetValue().UploadedEmail);
					if (flag6)
					{
						this.parent.owner.ShowDomainWarning(FtpUploadPane.DomainMismatchKind.EmailChanged, this.parent.owner.GetValue().DataManagement.CommonEmailAddress, string.Empty);
					}
					else
					{
						this.parent.owner.ShowDomainWarning(FtpUploadPane.DomainMismatchKind.None, string.Empty, string.Empty);
					}
				}
			}
			else
			{
				this.parent.owner.ShowDomainWarning(FtpUploadPane.DomainMismatchKind.None, string.Empty, string.Empty);
			}
		}
	}

	private sealed class MigrationFilter
	{
		public List<string> dbIdsToRemove;

		/// <summary>
		/// Predicate for FindAll: keeps migrations whose DBID is not in the removal list.
		/// </summary>
		public bool KeepMigrationNotRemoved(DBTableMigration migration)
		{
			return !this.dbIdsToRemove.Contains(migration.DBID);
		}
	}

	private sealed class DnsCheckRetry
	{
		public FtpUploadPane owner;

		public NorroTor.BL.Project.Helpers.Hosting.Package package;

		/// <summary>
		/// On success the status is applied again. On failure CheckDns has already scheduled the
		/// next attempt.
		/// </summary>
		public void RetryDnsCheck(Task task)
		{
			bool flag = this.owner.CheckDns(this.package);
			if (flag)
			{
				this.owner.UpdatePackageStatus(this.package);
			}
		}
	}

	private sealed class PackageDetailsLoader
	{
		public NorroTor.BL.Project.Helpers.Hosting.Package package;

		public FtpUploadPane owner;

		/// <summary>
		/// Fetches details on the thread pool and applies them on the UI thread. On failure it
		/// reports the error and selects the last drop-down entry.
		/// </summary>
		public void LoadDetails()
		{
			try
			{
				FtpUploadPane.PackageDetailsApplier applier = new FtpUploadPane.PackageDetailsApplier();
				applier.parent = this;
				applier.details = HostingHelper.GetPackageDetails(this.package.Id);
				ImageHelpers.InvokeSafely(this.owner, new Action(applier.ApplyDetails));
			}
			catch (Exception ex)
			{
				ImageHelpers.HandleException(ex, this.owner);
				ImageHelpers.InvokeSafely(this.owner.packageField, new Action(this.SelectLastItem));
			}
		}

		/// <summary>
		/// The last entry is the own-server one when no subscription exists, so a failed fetch
		/// falls back to the user's settings.
		/// </summary>
		public void SelectLastItem()
		{
			this.owner.packageField.DropDownIndex = this.owner.packageField.DropDownItems.Count - 1;
		}
	}
}
