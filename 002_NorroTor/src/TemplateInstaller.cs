/*
 * Installs project templates and supplies template preview images to a local file handler. The
 * static constructor registers ResolvePreviewAsync as that handler's resolver, and concurrent
 * downloads of the same preview share one task through a static dictionary. An install first needs
 * SetTemplateId. InstallTemplateAsync then checks ownership through TryInstallTemplate and, if the
 * template is not owned, buys it through PurchaseAndInstall. After that it downloads the project
 * and returns the first matching file in the template's folder. Both helpers block on a worker
 * task while pumping UI messages, and they retry whenever authentication fails.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.Core.Helpers;

public sealed class TemplateInstaller
{
	private string templateId;

	/// <summary>
	/// In-flight preview downloads, keyed by target file path, so callers asking for the same
	/// preview await one task.
	/// </summary>
	private static readonly ConcurrentDictionary<string, Task<string>> previewDownloads;

	public TemplateInstaller()
	{
	}

	static TemplateInstaller()
	{
		previewDownloads = new ConcurrentDictionary<string, Task<string>>();
		// The resolver is registered only when this type is first used, so no previews resolve
		// through it before then.
		NorroTor.Browser.Helpers.LocalFileHandlerFactory.LocalFileResolverDelegate = ResolvePreviewAsync;
	}

	private static BLManager GetManager()
	{
		return BLManager.GetInstance();
	}

	public string GetTemplateId()
	{
		return templateId;
	}

	public void SetTemplateId(string value)
	{
		templateId = value;
	}

	private static Task<string> StartPreviewDownload(TemplateMetadata metadata)
	{
		string path = Path.Combine(BLManager.AppData, StringResolver.GetString(1998622657), StringResolver.GetString(1998622673), metadata.ID + StringResolver.GetString(1998635506));
		return previewDownloads.GetOrAdd(path, async delegate
		{
			try
			{
				try
				{
					byte[] array;
					using (HttpClient client = new HttpClient())
					{
						client.DefaultRequestHeaders.Add(StringResolver.GetString(1998622963), ProductVersionProvider.RequestUserAgent);
						array = await client.GetByteArrayAsync(metadata.Preview);
					}
					Directory.CreateDirectory(Path.GetDirectoryName(path));
					using (FileStream fs = File.Open(path, FileMode.OpenOrCreate, FileAccess.Write))
					{
						await fs.WriteAsync(array, 0, array.Length);
					}
					// Records the remote version as the preview version once the file is written.
					metadata.PreviewVersion = metadata.RemoteVersion;
					return path;
				}
				catch (Exception ex)
				{
					// Failures are logged and yield null, so callers of the resolver see null
					// instead of an exception.
					Log.Add(ex, Log.LogLevel.Fatal);
					return null;
				}
			}
			finally
			{
				// The entry is removed in finally, on success or failure, so a later request
				// starts a new download instead of reusing a finished task.
				previewDownloads.TryRemove(path, out var _);
			}
		});
	}

	public static async Task<string> ResolvePreviewAsync(string path)
	{
		// The template ID is the path with its first four characters dropped and surrounding
		// slashes trimmed. For example, "xxxx/abc/" gives "abc". An unknown ID returns null.
		TemplateMetadata templateMetadataByID = GetManager().Templates.GetTemplateMetadataByID(path.Substring(4).Trim('/'), false);
		if (templateMetadataByID == null)
		{
			return null;
		}
		// An existing preview path is returned directly, and only an empty one triggers a
		// download.
		string str = templateMetadataByID.GetPreviewImage();
		if (string.IsNullOrEmpty(str))
		{
			str = await StartPreviewDownload(templateMetadataByID);
		}
		return str;
	}

	/// <summary>
	/// Returns the installed project file path, or null after any refusal or failure. onBusyChanged
	/// is called with false before long work and with true afterwards.
	/// </summary>
	public async Task<string> InstallTemplateAsync(Action<bool> onBusyChanged, Control parentControl, bool showProgress)
	{
		TemplateMetadata metadata = GetManager().Templates.GetTemplateMetadataByID(GetTemplateId(), false);
		if (metadata == null)
		{
			return null;
		}
		if (metadata.ProjectTemplate == null)
		{
			return null;
		}
		// Only templates whose Category equals one fixed string proceed. Any other category shows
		// a message and stops.
		if (!metadata.Category.Equals(StringResolver.GetString(1998622848)))
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998622875)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return null;
		}
		try
		{
			// If the template is not owned, a priced template needs the user's OK before buying,
			// while a free one goes straight to purchase.
			if (!TryInstallTemplate(onBusyChanged, parentControl))
			{
				if (metadata.ProjectTemplate.Price > 0 && ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998622528)), metadata.ProjectTemplate.Price), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
				{
					return null;
				}
				if (!PurchaseAndInstall(onBusyChanged, parentControl))
				{
					return null;
				}
			}
		}
		catch
		{
			// Exceptions rethrown by TryInstallTemplate have already been shown to the user, so
			// this path only returns null.
			return null;
		}
		onBusyChanged(false);
		ProgressDialog status = null;
		if (showProgress)
		{
			status = new ProgressDialog(parentControl);
			status.SetMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998622560)), metadata.Name));
			status.Show(parentControl);
		}
		try
		{
			if (showProgress)
			{
				// Progress callbacks are passed only when the dialog exists, because status stays
				// null otherwise.
				await GetManager().Templates.DownloadProject(metadata.ID, status.ReportProgress, status.ResetProgress);
			}
			else
			{
				await GetManager().Templates.DownloadProject(metadata.ID, null, null);
			}
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998622475)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return null;
		}
		finally
		{
			onBusyChanged(true);
			if (showProgress)
			{
				// Closing the dialog is queued through parentControl, and the busy state is
				// restored whether the download succeeded or not.
				ImageHelpers.InvokeAsync(parentControl, delegate
				{
					status.CloseDialog();
				});
			}
		}
		try
		{
			// The folder name is the template name with invalid file-name characters removed.
			string path = Helper.RemoveInvalidFileNameChars(metadata.ProjectTemplate.Name);
			path = Path.Combine(GetManager().Templates.GetProjectTemplatesFolder(), path);
			if (Directory.Exists(path))
			{
				string[] files = Directory.GetFiles(path, StringResolver.GetString(1998622519));
				// Returns the first matching file. A missing folder, an empty folder or a
				// file-system error falls through to the error message.
				foreach (string result in files)
				{
					return result;
				}
			}
		}
		catch
		{
		}
		ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998622475)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		return null;
	}

	/// <summary>
	/// Returns whether the current user owns the template. It polls the worker task every 10 ms
	/// with DoEvents so the UI keeps responding. An authentication failure is handled and the check
	/// is repeated. Any other exception restores the busy state and is rethrown.
	/// </summary>
	public bool TryInstallTemplate(Action<bool> onBusyChanged, Control parentControl)
	{
		if (string.IsNullOrEmpty(GetTemplateId()))
		{
			return false;
		}
		if (GetManager().Templates.GetTemplateMetadataByID(GetTemplateId(), false).ProjectTemplate == null)
		{
			return false;
		}
		onBusyChanged(false);
		bool retry;
		bool isOwned = false;
		do
		{
			retry = false;
			Task task = Task.Factory.StartNew(() => isOwned = GetManager().Templates.OwnedProjectTemplate(GetTemplateId()));
			try
			{
				try
				{
					while (!task.Wait(10))
					{
						System.Windows.Forms.Application.DoEvents();
					}
				}
				catch (AggregateException ex)
				{
					// Unwraps the task's AggregateException so the typed catch clauses below can
					// match the original exception.
					throw ex.Flatten().InnerException;
				}
			}
			catch (NorroTor.Core.Helpers.API.Exceptions.AuthenticationException ex2)
			{
				ImageHelpers.HandleException(ex2, parentControl);
				retry = true;
			}
			catch (Exception ex3)
			{
				onBusyChanged(true);
				ImageHelpers.HandleException(ex3, parentControl);
				throw;
			}
		}
		while (retry);
		onBusyChanged(true);
		return isOwned;
	}

	/// <summary>
	/// Buys the template on a worker thread, using the same polling and authentication retry as the
	/// ownership check. An already-purchased template counts as success. Insufficient credit, or
	/// any other error, closes the progress dialog and returns false.
	/// </summary>
	public bool PurchaseAndInstall(Action<bool> onBusyChanged, Control parentControl)
	{
		ProgressDialog controlOfProgress = new ProgressDialog(parentControl);
		if (string.IsNullOrEmpty(GetTemplateId()))
		{
			return false;
		}
		TemplateMetadata templateMetadataByID = GetManager().Templates.GetTemplateMetadataByID(GetTemplateId(), false);
		if (templateMetadataByID.ProjectTemplate == null)
		{
			return false;
		}
		onBusyChanged(false);
		controlOfProgress.SetMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998622688)), templateMetadataByID.Name));
		controlOfProgress.Show(parentControl);
		bool retry;
		do
		{
			retry = false;
			Task task = Task.Factory.StartNew(BuyTemplate);
			try
			{
				try
				{
					while (!task.Wait(10))
					{
						System.Windows.Forms.Application.DoEvents();
					}
				}
				catch (AggregateException ex)
				{
					throw ex.Flatten().InnerException;
				}
			}
			catch (NorroTor.Core.Helpers.API.Exceptions.AuthenticationException ex2)
			{
				ImageHelpers.HandleException(ex2, parentControl);
				retry = true;
			}
			catch (TemplateAlreadyPurchasedException)
			{
			}
			catch (TemplateInvalidCreditException)
			{
				onBusyChanged(true);
				controlOfProgress.CloseDialog();
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998622598)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			catch (Exception ex3)
			{
				onBusyChanged(true);
				controlOfProgress.CloseDialog();
				ImageHelpers.HandleException(ex3, parentControl);
				return false;
			}
		}
		while (retry);
		onBusyChanged(true);
		controlOfProgress.CloseDialog();
		// Only a successful or already-made purchase reaches this call before returning true.
		MainForm.GetCurrentInstance().SetWorkspaceFlags(false, true);
		return true;
	}

	private void BuyTemplate()
	{
		// Runs on the worker thread started by PurchaseAndInstall, and its exceptions reach the
		// caller through task.Wait.
		GetManager().Templates.BuyProject(GetTemplateId());
	}
}
