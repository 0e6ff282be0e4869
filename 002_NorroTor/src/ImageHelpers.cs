using ImageMagick;
using ImageMagick.Drawing;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using NorroTor.BL;
using NorroTor.Browser;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Libraries.PluginApps.Exceptions;
using NorroTor.BL.Core.Plugins;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Core.Translations;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.PluginApps;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;
using NorroTor.BL.Project.Dialogs;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Helpers.Common;
using NorroTor.BL.Project.Helpers.Common.Event;
using NorroTor.BL.Project.Helpers.Common.Project;
using NorroTor.BL.Project.Helpers.Common.Tags;
using NorroTor.BL.Project.Helpers.Common.UserData;
using NorroTor.BL.Project.Helpers.Common.ViewData;
using NorroTor.BL.Project.Helpers.Common.ViewData.Project;
using NorroTor.BL.Project.Helpers.Common.ViewData.Project.Editor;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.PageAreas.Controllers;
using NorroTor.BL.Project.PageComponents;
using NorroTor.BL.Project.PageComponents.LayoutEditors.Abstracts;
using NorroTor.BL.Project.PageComponents.Widgets.Abstracts;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Tools.FileBrowser;
using NorroTor.BL.Themes;
using NorroTor.BL.Themes.Schemes;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.API.Exceptions;
using NorroTor.Core.Helpers.Fonts;
using NorroTor.Core.Helpers.Http.Exceptions;
using NorroTor.Helpers;
using NorroTor.Tools;
using NorroTor.Translations;
using Font = NorroTor.Core.Helpers.Fonts.Font;
using FontFamily = NorroTor.Core.Helpers.Fonts.FontFamily;
using FontStyle = NorroTor.Core.Helpers.Fonts.FontStyle;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using LabelX = DevComponents.DotNetBar.LabelX;
using Log = NorroTor.Core.Helpers.Log;
using MarkupLinkClickEventArgs = DevComponents.DotNetBar.MarkupLinkClickEventArgs;
using Label = NorroTor.Translations.Label;

	/// <summary>
	/// This class contains common functions used everywhere in the application.
	/// </summary>
	public sealed partial class ImageHelpers
	{

		#region Declarations

		/// <summary>This lets store dictionaries of URIs referenced from the code of <see cref="LabelX"/> controls.
		/// On hyperlink activated, a lookup of the URI is made to find out the URL it references.</summary>
		private static readonly ConditionalWeakTable<LabelX, Dictionary<string, string>> linksTable = new ConditionalWeakTable<LabelX, Dictionary<string, string>>();

		/// <summary>Set while RenderText draws again with the default family, so script fonts are skipped.</summary>
		[ThreadStatic]
		private static bool renderingFallback;

		/// <summary>This stores the installed image encoders in an array.</summary>
		private static ImageCodecInfo[] encoders;

		/// <summary>CJK script system font file full path.</summary>
		private static readonly string cjkChineseFontPath;

		/// <summary>Arabic script system font file full path.</summary>
		private static readonly string cjkJapaneseFontPath;

		/// <summary>Thai script system font file full path.</summary>
		private static readonly string cjkThaiFontPath;

		/// <summary>Georgian script system font file full path.</summary>
		private static readonly string armenianFontPath;

		public static Color PanelColor = Color.FromArgb(225, 230, 235);

		#endregion

		#region Constructor

		/// <summary>
		/// The static constructor.
		/// </summary>
		static ImageHelpers()
		{
			#region Init ImageMagick

			// A failed initialisation is only logged. Later Magick calls may then fail on their
			// own.
			try { MagickNET.Initialize(); }
			catch (Exception e) { Log.Add(e, Log.LogLevel.System); }

			#endregion

			#region Init unique only

			// Each font path is the first candidate found in the system fonts folder. A null path
			// turns off that script's override in RenderText.
			cjkChineseFontPath = CheckCJKFonts(new[] { "simhei.ttf", "simhi.TTF", "simhie.TTF" });
			cjkJapaneseFontPath = CheckCJKFonts(new[] { "Nsimsun.ttf", "Nsimsun.TTF" });
			cjkThaiFontPath = CheckCJKFonts(new[] { "msgothic.ttf", "msgothic.TTF", "Nsimsun.TTF" });
			armenianFontPath = CheckCJKFonts(new[] { "Nsimsun.ttf", "gsgorga.TTF" });

			// The encoder list is read once here and used by ToMagickImage to check whether a
			// format can be saved.
			encoders = ImageCodecInfo.GetImageEncoders();

			#endregion
		}

		#endregion

		#region CJK font

		/// <summary>
		/// This function checks for the existance of the given font file in the system "fonts" path.
		/// </summary>
		/// <param name="names">the candidate font file names.</param>
		/// <returns>A full font path if a font is found, otherwise <see langword="null"/>.</returns>
		private static string CheckCJKFonts(string[] names)
		{
			foreach (string name in names)
			{
				try
				{
					string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), name);

					if (File.Exists(path))
					{
						return path;
					}
				}
				catch (Exception ex)
				{
					Log.Add(ex, Log.LogLevel.System);
				}
			}

			return null;
		}

		#endregion

		#region Thread invoking

		/// <summary>
		/// This function runs the specified method in a synchronous manner on the thread on which the control's underlying window handle was created.
		/// </summary>
		/// <param name="control"><see cref="Control"/> object invoking the method.</param>
		/// <param name="action"><see cref="Action"/> to call.</param>
		/// <returns>A <see cref="T:System.Boolean"/> to specify whether we have been able to invoke the operation or not.</returns>
		public static bool InvokeSafely(Control control, Action action)
		{
			try
			{
				//Check the arguments
				if (control?.IsDisposed == false && control.Disposing == false)
				{
					// Invoke needs a control with a created handle. When this control has none,
					// the nearest ancestor that has one is used.
					Control invoker = control;

					//Find an invokable item (Mono's InvokeRequired is false for a control without a handle)
					while (invoker.IsHandleCreated == false && invoker.Parent != null)
					{
						invoker = invoker.Parent;
					}

					//If necessary, invokes
					if (invoker.InvokeRequired)
					{
						//Check if we have an invoker handle
						if (invoker.IsHandleCreated == false)
						{
							Log.Add(Exceptions.EX_PRO_INVOKE_FAILED, Log.LogLevel.Scripting);
							return false;
						}
						else
						{
							// Invoke blocks until the action has run on the UI thread. Exceptions
							// from the action are caught below and logged, and false is returned.
							invoker.Invoke(action);
						}
					}
					else
					{
						action();
					}

					//Everything's fine
					return true;
				}
				else
				{
					//Argument error
					Log.Add(Exceptions.EX_ARG_HANDLE_NOT_AVAILABLE, Log.LogLevel.Scripting);
				}
			}
			catch (Exception ex)
			{
				Log.Add(Exceptions.EX_PRO_INVOKE_FAILED + ex.Message, Log.LogLevel.Scripting);
			}

			//An error occured
			return false;
		}

		/// <summary>
		/// This function runs the specified method in an asynchronous manner on the thread on which the control's underlying window handle was created.
		/// </summary>
		/// <param name="control"><see cref="Control"/> object invoking the method.</param>
		/// <param name="action"><see cref="Action"/> to call.</param>
		/// <returns>A <see cref="Boolean"/> to specify whether we have been able to invoke the operation or not.</returns>
		public static bool InvokeAsync(Control control, Action action)
		{
			try
			{
				//Check the arguments
				if (control?.IsDisposed == false && control.Disposing == false)
				{
					Control invoker = control;

					//Find an invokable item (Mono's InvokeRequired is false for a control without a handle)
					while (invoker.IsHandleCreated == false && invoker.Parent != null)
					{
						invoker = invoker.Parent;
					}

					//If necessary, invokes
					if (invoker.InvokeRequired)
					{
						//Check if we have an invoker handle
						if (invoker.IsHandleCreated == false)
						{
							Log.Add(Exceptions.EX_PRO_INVOKE_FAILED, Log.LogLevel.Scripting);
							return false;
						}
						else
						{
							// BeginInvoke only queues the action. A true result means it was
							// scheduled, not that it has run or succeeded.
							invoker.BeginInvoke(action);
						}
					}
					else
					{
						// When no marshalling is needed, the action runs synchronously here even
						// though the method is the asynchronous variant.
						action();
					}

					//Everything's fine
					return true;
				}
				else
				{
					//Argument error
					Log.Add(Exceptions.EX_ARG_HANDLE_NOT_AVAILABLE, Log.LogLevel.Scripting);
				}
			}
			catch (Exception ex)
			{
				Log.Add(Exceptions.EX_PRO_INVOKE_FAILED + ex.Message, Log.LogLevel.Scripting);
			}

			//An error occured
			return false;
		}

		#endregion

		#region Window

		/// <summary>
		/// This function sets the caption color and the border color of a window.
		/// </summary>
		/// <param name="handle">The <see cref="IntPtr"/> representing the handle of the window.</param>
		/// <param name="color">The color for the caption.</param>
		public static void SetWindowBorderColor(IntPtr handle, int color)
		{
			int[] backColor = { color };

			//Caption color
			DwmSetWindowAttribute(handle, 35, backColor, sizeof(uint));

			backColor = new[] { 12237498 };

			//Border color
			DwmSetWindowAttribute(handle, 34, backColor, sizeof(uint));
		}

		#endregion

		#region Other

		/// <summary>
		/// This function allows to draw the border of a <see cref="Control"/>.
		/// </summary>
		/// <param name="g"><see cref="Graphics"/> object used to draw the border on.</param>
		/// <param name="control"><see cref="Control"/> to draw the border around.</param>
		public static void DrawBorder(Graphics g, Control control)
		{
			using (Pen borderPen = new Pen(Color.FromArgb(229, 229, 229)))
			{
				g.DrawRectangle(borderPen, new Rectangle(0, 0, control.Width - 1, control.Height - 1));
			}
		}

		/// <summary>
		/// This method allows creating a themed message box.
		/// </summary>
		/// <param name="owner"><see cref="IWin32Window"/> owner of the message box.</param>
		/// <param name="text">The displayed message.</param>
		/// <param name="buttons"><see cref="MessageBoxButtons"/> buttons to display.</param>
		/// <param name="icon"><see cref="MessageBoxIcon"/> to display.</param>
		public static DialogResult ShowMessage(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			using (var msgBox = new MessageDialog2())
			{
                msgBox.SetMessage(text);
                msgBox.SetButtons(buttons);
                msgBox.SetIcon(icon);
				return msgBox.ShowDialog(owner);
			}
		}

		/// <summary>
		/// This function allows to display a themed message box.
		/// </summary>
		/// <param name="text">The displayed message.</param>
		/// <param name="buttons"><see cref="MessageBoxButtons"/> buttons to display.</param>
		/// <param name="icon"><see cref="MessageBoxIcon"/> to display.</param>
		public static DialogResult ShowMessage(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return ShowMessage((IWin32Window)null, text, buttons, icon);
		}

		/// <summary>
		/// This function allows to display a themed list.
		/// </summary>
		/// <param name="owner"><see cref="IWin32Window"/> owner of the message box.</param>
		/// <param name="description">List description.</param>
		/// <param name="items"><see cref="List{T}"/> to display.</param>
		/// <param name="category">List category.</param>
		/// <param name="confirmation">Confirmation text.</param>
		/// <param name="type"><see cref="SelectionStyle"/> of the list.</param>
		/// <param name="icon"><see cref="MessageBoxIcon"/> to display.</param>
		public static DialogResult ShowChoiceDialog(IWin32Window owner, string description, List<string> items, string category, string confirmation, SelectionStyle type, MessageBoxIcon icon)
		{
            var msgBox = new MessageDialog3(description, items, category, confirmation, type, icon);
			var result = msgBox.ShowDialog(owner);
            msgBox.Dispose();

			return result;
		}

		/// <summary>
		/// This function allows to display a themed information dialog with a "do not show again" checkbox.
		/// </summary>
		/// <param name="text">The displayed message.</param>
		/// <param name="owner"><see cref="IWin32Window"/> owner of the message box.</param>
		/// <returns><see langword="false"/> if the user asked not to show the message again, otherwise <see langword="true"/>.</returns>
		public static bool ShowMessageUnlessSuppressed(string text, IWin32Window owner)
		{
			try
			{
				using (MessageDialog2 msgBox = new MessageDialog2())
				{
					msgBox.SetCaptionVisible(true);

					msgBox.SetMessage(text);
					msgBox.SetButtons(MessageBoxButtons.OK);
					msgBox.SetIcon(MessageBoxIcon.Information);

					if (owner != null)
					{
						msgBox.ShowDialog(owner);
					}
					else
					{
						msgBox.ShowDialog();
					}

					// The caller receives false when the user asked to stop seeing this message.
					return msgBox.GetKeepOpen() == false;
				}
			}
			catch (Exception e)
			{
				Log.Add(e, Log.LogLevel.System);
			}

			// If the dialog fails, the message counts as not suppressed.
			return true;
		}

		/// <summary>
		/// This method allows to display a common open file dialog and returns its result.
		/// </summary>
		/// <param name="filters">File filters available, separated by commas.</param>
		/// <param name="multiselect"><see cref="Boolean"/> to toggle the multi select option in the dialog. Use <see langword="false"/> if you are not sure.</param>
		/// <returns><see cref="System.String"/> array representing the selected files.</returns>
		public static string[] ShowOpenFileDialog(string filters, bool multiselect)
		{
			string[] slices = filters.Split(',');
			string filter;
			int idx;

			//Do we have only one filter ?
			if (slices.Length == 1)
			{
				// A single extension gives one filter entry of the form "title (ext)|ext".
				filter = GetFilterTitle(slices[0]) + Constants.PROJECT_OPEN_DIALOG_ALL_FILTER + slices[0] + ")|" + slices[0];
			}
			else
			{
				// With several extensions, a combined "all supported" entry joining them with
				// semicolons comes first, followed by one entry per extension.
				filter = Label.FILE_BROWSER_FILES_EXTENSIONS_LIST + Constants.PROJECT_OPEN_DIALOG_ALL_SUPPORTED_FILTER + filters.Replace(Constants.PROJECT_OPEN_DIALOG_ALL_GLOB_FILTER, Constants.PROJECT_OPEN_DIALOG_ALL_EQUIVALENT).ToString().Replace(Constants.CHAR_COMMA, Constants.CHAR_SEMICOLON);

				for (idx = 0; idx < slices.Length; idx++)
					filter += Constants.PROJECT_OPEN_DIALOG_DELIMITER + GetFilterTitle(slices[idx]) + Constants.PROJECT_OPEN_DIALOG_ALL_FILTER + slices[idx] + (slices[idx] == Constants.PROJECT_OPEN_DIALOG_ALL_GLOB_FILTER ? Constants.PROJECT_OPEN_DIALOG_ALL_EQUIVALENT : string.Empty) + ")|" + slices[idx] + (slices[idx] == Constants.PROJECT_OPEN_DIALOG_ALL_GLOB_FILTER ? Constants.PROJECT_OPEN_DIALOG_ALL_GLOB_EQUIVALENT : string.Empty);
			}

			OpenFileDialog fileDialog = new OpenFileDialog();

			fileDialog.CheckFileExists = true;
			fileDialog.CheckPathExists = true;
			fileDialog.ShowHelp = false;
			fileDialog.Filter = filter;
			fileDialog.Title = Label.FILE_BROWSER_DIALOG_FILE_OPEN_CAPTION;
			fileDialog.DereferenceLinks = true;
			fileDialog.ShowReadOnly = false;
			fileDialog.Multiselect = multiselect;

			string[] result = null;

			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				result = fileDialog.FileNames;
			}

			fileDialog.Dispose();

			//Returns the filename retrieved
			return result;
		}

		/// <summary>
		/// This method allows to display a common save file dialog and returns its result.
		/// </summary>
		/// <param name="initialPath">Initial path to save the file to.</param>
		/// <param name="filters">File filters available, separated by commas.</param>
		/// <param name="setInitialDirectory">Sets the file browser initial directory.</param>
		/// <param name="promptOverwrite">Prompt the user in case the file already exists.</param>
		/// <returns><see cref="String"/> representing the selected file.</returns>
		public static string ShowSaveFileDialog(string initialPath, string filters, bool setInitialDirectory, bool promptOverwrite)
		{
			string[] slices = filters.Split(',');
			string filter;
			int idx;

			//Do we have only one filter ?
			if (slices.Length == 1)
			{
				filter = GetFilterTitle(slices[0]) + Constants.PROJECT_OPEN_DIALOG_ALL_FILTER + slices[0] + ")|" + slices[0];
			}
			else
			{
				filter = Label.FILE_BROWSER_FILES_EXTENSIONS_LIST + Constants.PROJECT_OPEN_DIALOG_ALL_SUPPORTED_FILTER + filters.ToString().Replace(Constants.CHAR_COMMA, Constants.CHAR_SEMICOLON);

				for (idx = 0; idx < slices.Length; idx++)
					filter += Constants.PROJECT_OPEN_DIALOG_DELIMITER + GetFilterTitle(slices[idx]) + Constants.PROJECT_OPEN_DIALOG_ALL_FILTER + slices[idx] + ")|" + slices[idx];
			}

			SaveFileDialog fileDialog = new SaveFileDialog();

			try
			{
				fileDialog.FileName = Path.GetFileName(initialPath);
			}
			catch
			{
			}

			if (setInitialDirectory == true)
			{
				try
				{
					fileDialog.InitialDirectory = Path.GetDirectoryName(initialPath);
				}
				catch
				{
				}
			}

			fileDialog.OverwritePrompt = promptOverwrite;
			fileDialog.CheckFileExists = false;
			fileDialog.CheckPathExists = true;
			fileDialog.ShowHelp = false;
			fileDialog.Filter = filter;
			fileDialog.Title = Label.FILE_BROWSER_DIALOG_FILE_SAVE_CAPTION;
			fileDialog.DereferenceLinks = true;

			string result = null;

			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				result = fileDialog.FileName;
			}

			fileDialog.Dispose();

			//Returns the filename retrieved
			return result;
		}

		/// <summary>
		/// This method allows to display a standard font browser.
		/// </summary>
		/// <param name="font">Font to display on startup.</param>
		/// <returns>Returns the selected <see cref="System.Drawing.Font"/>.</returns>
		public static System.Drawing.Font ShowFontPicker(System.Drawing.Font font)
		{
			return ShowFontPicker(font, 36);
		}

		/// <summary>
		/// This method allows to display a standard font browser.
		/// </summary>
		/// <param name="font">Font to display on startup.</param>
		/// <param name="maxSize">Size max.</param>
		/// <returns>Returns the selected <see cref="System.Drawing.Font"/>.</returns>
		public static System.Drawing.Font ShowFontPicker(System.Drawing.Font font, int maxSize)
		{
			System.Drawing.Font result = null;
			var fontBrowser = new FontDialog
			{
				AllowSimulations = false,
				AllowVectorFonts = false,
				AllowVerticalFonts = false,
				Font = font,
				FontMustExist = true,
				MaxSize = maxSize,
				MinSize = 2,
				ShowApply = false,
				ShowColor = false,
				ShowEffects = false,
				ShowHelp = false
			};

			DialogResult opResult;
			try
			{
				opResult = fontBrowser.ShowDialog();
			}
			catch
			{
				opResult = DialogResult.Cancel;
			}

			if (opResult == DialogResult.OK)
			{
				result = fontBrowser.Font;
			}

			fontBrowser.Dispose();

			//Returns the font selected
			return result;
		}

		/// <summary>
		/// This function rebuilds the font properties and format them as a text containing font name and size.
		/// </summary>
		/// <param name="font">The <see cref="System.Drawing.Font"/> object to rebuild the name from.</param>
		/// <returns>A <see cref="String"/> containing font name and size formatted.</returns>
		public static string FontToText(System.Drawing.Font font)
		{
			return font == null
					   ? string.Empty
					   : font.FontFamily.Name + StringResolver.GetString(1998642160) + font.SizeInPoints.ToString(Auxiliary.NUMBER_FORMAT_ONE_DECIMAL);
		}

		/// <summary>
		/// This function returns a human readable media filter title.
		/// </summary>
		/// <param name="filtername">Filter name to convert into human readable string.</param>
		/// <returns>A <see cref="string"/> containing the human readable filter's name.</returns>
		private static string GetFilterTitle(string filtername)
		{
			string result = string.Empty;

			if (filtername == Constants.PROJECT_OPEN_DIALOG_ALL_GLOB_FILTER)
			{
				result = Label.PROJECT_OPEN_FILTER_ALL_AVAILABLE;
			}
			else
			{
				//Try to obtain a human readable filter name
				result = ControlLocalizer.Translate(Constants.PROJECT_OPEN_FILTER_PREFIX + filtername.ToUpper());

				//If we could not, simply use the filter
				if (string.IsNullOrEmpty(result))
				{
					result = filtername;
				}
			}

			return result;
		}

		/// <summary>
		/// This function allows to select a folder on the computer.
		/// </summary>
		/// <param name="root">The path to set as root.</param>
		/// <param name="path">The path chosen.</param>
		/// <returns><see langword="true"/> if a folder has been chosen, otherwise <see langword="false"/>.</returns>
		public static bool ShowFolderPicker(string root, out string path)
		{
			FolderBrowserDialog folderDialog = new FolderBrowserDialog();

			if (string.IsNullOrEmpty(root) == false)
			{
				// The selected path is given a trailing delimiter both on the way in and on the
				// way out, so callers can append file names directly.
				if (root.EndsWith(Auxiliary.PATH_DELIMITER) == false) { root += Auxiliary.PATH_DELIMITER; }

				folderDialog.SelectedPath = root;
			}

			// On cancel, path is the empty string rather than null.
			path = string.Empty;
			folderDialog.ShowNewFolderButton = true;
			folderDialog.Description = Label.PROJECT_FOLDER_BROWSE_TITLE;

			if (folderDialog.ShowDialog() == DialogResult.OK)
			{
				path = folderDialog.SelectedPath;
                
                if (path.EndsWith(Auxiliary.PATH_DELIMITER) == false) { path += Auxiliary.PATH_DELIMITER; }

				folderDialog.Dispose();

				return true;
			}
			else
			{
				folderDialog.Dispose();

				return false;
			}
		}

		/// <summary>
		/// This method allows to display a text input dialog.
		/// </summary>
		/// <param name="text">The displayed message.</param>
		/// <param name="value">The initial value.</param>
		/// <returns>The entered text, or <see langword="null"/> if the dialog was cancelled.</returns>
		public static string ShowInputBox(string text, string value)
		{
			InputDialog inputDialog = new InputDialog(text, value);

			if (inputDialog.ShowDialog() == DialogResult.OK)
			{
				string tag = (string)inputDialog.Tag;

				inputDialog.Dispose();

				return tag;
			}

			inputDialog.Dispose();

			return null;
		}

		/// <summary>
		/// This method allows to display a numeric input dialog.
		/// </summary>
		/// <param name="text">The displayed message.</param>
		/// <param name="value">The initial value.</param>
		/// <param name="minimum">The minimum value.</param>
		/// <param name="maximum">The maximum value.</param>
		/// <returns>The entered value, or <paramref name="minimum"/> - 1 if the dialog was cancelled.</returns>
		public static int ShowNumberInput(string text, int value, int minimum, int maximum)
		{
            var inputDialog = new InputDialog(text, value, minimum, maximum);

			if (inputDialog.ShowDialog() == DialogResult.OK)
			{
				object tag = inputDialog.Tag;

				inputDialog.Dispose();

				// The dialog's Tag holds the entered value as text, so it is parsed back to an
				// integer.
				return int.Parse(tag.ToString());
			}
			else
			{
				inputDialog.Dispose();

				// Cancellation returns minimum - 1, a value the dialog cannot produce. For
				// example, with a minimum of 0 a cancel returns -1.
				return minimum - 1;
			}
		}

		/// <summary>
		/// This method allows to display an error message for a given <see cref="Exception"/>.
		/// </summary>
		/// <param name="ex">The <see cref="Exception"/> to display.</param>
		/// <param name="control">The <see cref="Control"/> owning the call.</param>
		public static void HandleException(Exception ex, Control control)
		{
			//Just kick out this exception
			if (ex is UserCancellationException) return;

			//Invokes ourself before going through error lookups
			if (control != null && control.InvokeRequired)
			{
				// The whole method re-enters itself on the UI thread, so every dialog below is
				// shown from the thread that owns the controls.
				ImageHelpers.InvokeSafely(control, () => ImageHelpers.HandleException(ex, control));
				return;
			}

			//The error message
			string message = null;

			//Check the exception type
			if (ex is AuthenticationException)
			{
				var authEx = ex as AuthenticationException;

				// Only these two OAuth errors offer to open the account link. Other authentication
				// errors fall through to the generic authentication message.
				if (authEx.Error == Auxiliary.OAUTH2_TOKEN_INVALID_REFRESH || authEx.Error == Auxiliary.OAUTH2_ENDPOINT_INVALID)
				{
					if (ImageHelpers.ShowMessage(ex.Message, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						UrlLauncher.OpenUrlWithUtm(authEx.Uri);
					}

					return;
				}
				else if (authEx.ExpiredRefresh == false)
				{
					message = Label.DIALOG_MESSAGEBOX_TITLE_AUTHENTICATION_FAILURE;
				}
			}

			else if (ex is UnknownUserException)
			{//user unknown
				if (ImageHelpers.ShowMessage(ex.Message, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					UrlLauncher.OpenUrlWithUtm(Resources.Fathom.Account.SIGN_UP_LINK + NorroTor.Core.Helpers.Helper.Urlencode((ex as UnknownUserException).UserDataProvider.Email));
				}

				return;
			}
			else if (ex is EmailNotValidatedException)
			{//email not validated
				if (ImageHelpers.ShowMessage(ex.Message, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					(ex as EmailNotValidatedException).UserDataProvider.RequestValidationEmailMessage(null, (text) => ShowErrorMessage(text, control));
				}

				return;
			}
			else if (ex is WebException || ex is NotSupportedException)
			{//communications
				message = Label.DIALOG_MESSAGEBOX_TITLE_COMM_ERROR;
			}
			else if (ex is PluginAppException || ex is ServerException || ex is UnreachableServerException)
			{//comes from backend such as plugins
				message = ex.Message;
			}
			else
			{//generic
				message = Label.DIALOG_MESSAGEBOX_TITLE_APPLICATION_ERROR;
			}

			//Prompt the message if needed
			if (string.IsNullOrEmpty(message) == false) ImageHelpers.ShowMessage(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// This method allows to display an error message.
		/// </summary>
		/// <param name="message">Message to display.</param>
		/// <param name="control">The <see cref="Control"/> owning the call.</param>
		public static void ShowErrorMessage(string message, Control control)
		{
			// The locals are captured by the lambda for the UI-thread re-entry below.
			string message_copy = message;
			Control control_copy = control;

			//Invokes ourself before going through error lookups
			if (control_copy != null && control_copy.InvokeRequired)
			{
				InvokeSafely(control_copy, () => ShowErrorMessage(message_copy, control_copy));
				return;
			}

			ImageHelpers.ShowMessage(message_copy, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// This method opens the given URL, showing an error message if it could not be opened.
		/// </summary>
		/// <param name="url">The URL to be opened.</param>
		public static void OpenUrl(string url)
		{
			UrlLauncher.StartProcess(url, (ex) => ShowMessage(url + Environment.NewLine + Environment.NewLine + Label.PHPLAUNCHER_ERROR_GENERIC, MessageBoxButtons.OK, MessageBoxIcon.Exclamation));
		}

		/// <summary>
		/// This function checks if an URL is valid.
		/// </summary>
		/// <param name="sender">The URL to be checked.</param>
		/// <param name="strict"><see langword="true"/> if we need to check for additional declaration, otherwise <see langword="false"/>.</param>
		/// <returns>A <see cref="Boolean"/> to affirm that <paramref name="sender"/> is valid or not.</returns>
		public static bool IsValidUrl(string sender, bool strict)
		{
			return UrlHelper.IsValid(sender, strict);
		}

		/// <summary>
		/// This method allows to use a <see cref="Process"/> to open the given URL.
		/// </summary>
		/// <param name="url">The URL to be opened.</param>
		/// <param name="internalBrowser"><see langword="true"/> to prefix the url before opening it, <see langword="false"/> to open it as is.</param>
		public static void OpenLink(string url, bool internalBrowser)
		{
			Process.Start("explorer", (!string.IsNullOrEmpty(url) && internalBrowser ? StringResolver.GetString(1998636270) : string.Empty) + url);
		}

		/// <summary>
		/// This method checks whether a given <see cref="object"/> can be serialized.
		/// </summary>
		/// <param name="value">The <see cref="object"/> instance to serialize.</param>
		/// <returns><see langword="true"/> if the serialization went OK, otherwise <see langword="false"/>.</returns>
		public static bool TrySerializeBinary(object value)
		{
			using (MemoryStream byteStream = new MemoryStream())
			{
				BinaryFormatter binaryFormatter = new BinaryFormatter();

				try
				{
					binaryFormatter.Serialize(byteStream, value);

					return true;
				}
				catch (Exception e)
				{
					ShowMessage(e.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);

					return false;
				}
			}
		}

		/// <summary>
		/// This function allows to format a size accordingly to the given suffixes.
		/// </summary>
		/// <param name="size">Size to format.</param>
		/// <param name="suffixes">Suffixes to use.</param>
		/// <returns>A formatted <see cref="string"/>.</returns>
		public static string FormatByteSize(double size, string[] suffixes)
		{
			//Reduce the size according to the available units
			int i;
			// Divides by 1024 while the value is still above 1024 and a larger suffix remains, so
			// the index never passes the last suffix. For example, 1536 becomes 1.5 with
			// suffixes[1]. Because the test is strictly greater than, 1048576 stops at 1024 with
			// suffixes[1].
			for (i = 0; size > 1024 && i < suffixes.Length - 1; size /= 1024, i++) ;

			//Returns the result
			return (size < 100 ? size < 10 ? Math.Round(size, 2).ToString() : Math.Round(size, 1).ToString() : Math.Round(size).ToString()) + Constants.CHAR_SPACE + suffixes[i];
		}

        public static string GetPageObjectDescription(PageObjectType type)
        {
            switch (type)
            {
                case PageObjectType.COMPONENT_SLIDESHOW: return Label.HELP_COMPONENT_SLIDESHOW_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.COMPONENT_GALLERY: return Label.HELP_COMPONENT_GALLERY_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.COMPONENT_CUSTOMCODE: return Label.HELP_COMPONENT_SOURCECODE_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.SHOW_TIME: return Label.HELP_EVENT_TIME_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.COMPONENT_SHOPPINGCART: return Label.HELP_EVENT_SHOPPINGCART_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.QUERY_LATESTELEMENTS: return Label.HID_PAGE_OBJECT_QUERY_LATESTITEMS.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.PAGE_ROW: return Label.HELP_COMPONENT_ROW_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.PAGE_COLUMN: return Label.HELP_COMPONENT_COLUMN_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.PAGE_CONTAINER: return Label.HELP_COMPONENT_CONTAINER_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.EVENT_LOGIN: return Label.HELP_EVENT_LOGIN_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.EVENT_LOGOUT: return Label.HELP_EVENT_LOGOUT_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.EVENT_REGISTER: return Label.HELP_EVENT_REGISTER_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.EVENT_PROFILE: return Label.HELP_EVENT_PROFILE_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.EVENT_LASTN: return Label.HELP_EVENT_LASTN_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                case PageObjectType.EVENT_LINK: return Label.HELP_EVENT_LINK_DESCRIPTION_MESSAGE.Replace(Environment.NewLine, Constants.CHAR_SPACE.ToString());
                default: return string.Empty;
            }
        }

		/// <summary>
		/// This function allows to build a translated name out of a given name.
		/// </summary>
		/// <param name="sender">Name to format.</param>
		/// <returns>A <see cref="string"/> containing the translated name, or the given name if no translation exists.</returns>
		public static string BuildFileName(string sender)
		{
			return ControlLocalizer.Translate(Constants.STRING_NAME_MODIFICATION + sender.Replace(Constants.CHAR_SPACE, Constants.CHAR_UNDERSCORE).Replace(Constants.CHAR_APOSTROPHE, string.Empty).Replace(Constants.COMMON_BACKSLASH, Constants.STRING_NAME_SEPARATOR), sender, false);
		}

		public static bool IsPointOnScreen(Point point)
		{
			foreach (var screen in Screen.AllScreens)
			{
				if (screen.Bounds.Contains(point))
				{
					return true;
				}
			}

			return false;
		}

        public static bool TryGetUnsupportedMessage(PageObjectType infoPageObject, out string tooltipButtonAddSubItem)
        {
            if (infoPageObject == PageObjectType.COMPONENT_CUSTOMCODE || infoPageObject == PageObjectType.SK_CART || infoPageObject == PageObjectType.COMPONENT_SLIDESHOW
                || infoPageObject == PageObjectType.EVENT_REGISTER
                || infoPageObject == PageObjectType.EVENT_LOGOUT
                || infoPageObject == PageObjectType.COMPONENT_SHOPPINGCART
                || infoPageObject == PageObjectType.EVENT_LASTN
                || infoPageObject == PageObjectType.EVENT_LINK)
            {
                // The logout item gets the navigation tooltip, and the other listed types get the
                // general one. The method returns false with a tooltip for these types and true
                // with null for all others.
                tooltipButtonAddSubItem = infoPageObject == PageObjectType.EVENT_LOGOUT ? Label.HID_PANEL_MENU_GENERAL_NAV_ADD_BUTTON : Label.HID_PANEL_MENU_GENERAL_ADD_BUTTON;
                return false;
            }

            tooltipButtonAddSubItem = null;
            return true;
        }

		public static int GetItemsWidthBefore(ToolStrip control, ToolStripButton lastButton)
		{
			int offset = 0;
			
			for (int i = 0; i < control.Items.Count; ++i)
			{
				if (control.Items[i].Visible)
					offset += control.Items[i].Width + control.Items[i].Margin.Left + control.Items[i].Margin.Right;
				
				if (control.Items[i].Equals(lastButton))
				{
					// The offset ends at the middle of lastButton. Visible items before it count
					// their width and margins, and half of the button's width is then taken back.
					offset -= lastButton.Width / 2;
					break;
				}
			}

			return offset;
		}

		public static bool ConfirmAction()
		{
			return ImageHelpers.ShowMessage(Label.HID_BUTTON_PROJECT_CLOSE_PROJECT, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		/// <summary>
		/// This function checks a given date format and shows a sample of it. If the format is not valid, the given <paramref name="dateFormat"/> is used instead.
		/// </summary>
		/// <param name="parser">Date format to check.</param>
		/// <param name="current">Current <see cref="System.Windows.Forms.Label"/> where to put the sample of the date.</param>
		/// <param name="field">The <see cref="DynamicFieldControl"/> receiving the fallback format.</param>
		/// <param name="dateFormat">The date format received from the sites&#39; settings.</param>
		/// <returns>A valid date format if any have been given.</returns>
		public static string ValidateDateFormat(string parser, System.Windows.Forms.Label current, DynamicFieldControl field, string dateFormat)
		{
			//Replaces the month lower cases to upper cases (to enforce Month distinction with minutes)
			parser = parser.Replace('m', 'M');

			//Build the date according to the input string
			DateTime date = DateTime.Now;
			//Backs a year, a month and a day up for test purpose
			date = date.AddYears(-1);
			date = date.AddMonths(-1);
			date = date.AddDays(-1);
			DateTime time2 = date.Date;

			//Try building a date from the given string
			bool isDateFormatInputOk = false;
			// Day, month and year markers must all be present before the round trip is even tried.
			if (parser.IndexOf('d') >= 0 && parser.IndexOf('M') >= 0 && parser.IndexOf(Constants.DATE_DELIMITER_YEAR) >= 0)
			{
				try
				{
					// The check formats a known date with the pattern and parses it back. It
					// passes only when the same day comes back, so a pattern that loses or
					// confuses a part fails.
					isDateFormatInputOk = (DateTime.TryParseExact(time2.ToString(parser), parser, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime test) && test.Date == time2.Date);
				}
				catch (Exception)
				{
				}
			}
			
			if (!isDateFormatInputOk)
			{
				// With no fallback format, the label shows the error and null is returned. The
				// field is left as typed.
				if (dateFormat == null)
				{
					current.Text = UITranslations.CLOCK_FORMAT_INVALID_DATE_FORMAT;
					current.ForeColor = Color.DarkRed;
					return null;
				}
				
				//Use our dateFormat
				parser = dateFormat;

				// The fallback is written back to the field in lower case, which is the form the
				// user types. Uppercase months are restored by the 'm' to 'M' replace on the next
				// validation.
				field.RawText = parser.ToLowerInvariant();
			}

			//Show the final result
			current.Text = DateFormatHelper.FormatDate(DateTime.Now, false, true, parser);
			current.ForeColor = Color.FromArgb(64, 64, 64);

			return parser;
		}

		/// <summary>
		/// This function buils an optimal <see cref="Rectangle"/> to show an <see cref="Image"/> at the center of a container.
		/// </summary>
		/// <param name="sender">The <see cref="Image"/> size.</param>
		/// <param name="container">The container <see cref="Size"/>.</param>
		/// <param name="padding">The padding to be applied around.</param>
		/// <returns>A <see cref="Rectangle"/> optimally fitted for the <see cref="Image"/>.</returns>
		public static Rectangle FitRectangle(Size sender, Size container, int padding)
		{
			Rectangle thumbnailSize = new Rectangle(0, 0, sender.Width, sender.Height);

			if (thumbnailSize.Width > container.Width - padding * 2)
			{
				thumbnailSize.Width = container.Width - padding * 2;
				// The height is scaled with the width. For example, 400x200 in a 100x100 container
				// with padding 10 becomes 80x40, centred at (10, 30).
				thumbnailSize.Height = (sender.Height * thumbnailSize.Width) / sender.Width;
			}

			if (thumbnailSize.Height > container.Height - padding * 2)
			{
				thumbnailSize.Height = container.Height - padding * 2;
				thumbnailSize.Width = (sender.Width * thumbnailSize.Height) / sender.Height;
			}

			thumbnailSize.X = (container.Width - thumbnailSize.Width) / 2;
			thumbnailSize.Y = (container.Height - thumbnailSize.Height) / 2;

			// Each size is kept at least 1 px, because a very thin source can round down to 0.
			if (thumbnailSize.Width == 0) { thumbnailSize.Width = 1; }
			if (thumbnailSize.Height == 0) { thumbnailSize.Height = 1; }

			return thumbnailSize;
		}

        public static Bitmap RotateImage(Image sender, RotateFlipType flipMode)
        {
            Bitmap imgToRotate = new Bitmap(sender);
            imgToRotate.RotateFlip(flipMode);
            return imgToRotate;
        }

		/// <summary>
		/// Loads a picture from the project folder.
		/// </summary>
		/// <param name="path">Base path where to find the picture.</param>
		/// <param name="type">Format type of the rendered source.</param>
		/// <param name="filename">Base <see cref="string"/> name of the filename.</param>
		/// <returns>The <see cref="Image"/> loaded.</returns>
		/// <exception cref="ProjectNotFoundException">Thrown in case the media was not found.</exception>
		public static Image LoadProjectImage(string path, string type, string filename)
		{
			filename = Path.Combine(path, type, filename);

			//Return the filename found if possible
			if (File.Exists(filename + Auxiliary.EXTENSION_PNG) == false && File.Exists(filename + Auxiliary.EXTENSION_JPEG) == false)
			{
				throw new ProjectNotFoundException();
			}
			else
			{
				//Get the file as a bitmap
				using (var fileStream = new FileStream(filename + Auxiliary.EXTENSION_MICROTHUMBNAIL, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (var streamBitmap = new Bitmap(fileStream))
				{
					//Build the thumbnail
					return new Bitmap(streamBitmap);
				}
			}
		}

		/// <summary>
		/// This function creates an <see cref="Image"/> to display, centered in the given size. If the file could not be read, an error image showing the extension is returned.
		/// </summary>
		/// <param name="filename">The filename of the <see cref="Image"/>.</param>
		/// <param name="extension">The extension of the file.</param>
		/// <param name="size">Image available size.</param>
		/// <returns>An <see cref="Image"/> to render.</returns>
		/// <exception cref="ArgumentException">when the filename is empty.</exception>
		public static Image LoadImageWithFallback(string filename, string extension, Size size)
		{
			if (string.IsNullOrEmpty(filename))
			{
				throw new ArgumentException(Exceptions.EX_PRO_PICTURE_NOT_FOUND);
			}

			// The extension is lower-cased because the comparisons below are case-sensitive.
			extension = extension.ToLower();

			var settings = new MagickReadSettings();
			settings.BackgroundColor = MagickColors.Transparent;

			//Open the image and check its size
			try
			{
				using (MagickImage image = ImageMagickHelper.FromFileName(filename, extension, settings))
				{
					//Set the converter
					if (
						object.Equals(extension, Auxiliary.EXTENSION_BMP)
						|| object.Equals(extension, Auxiliary.EXTENSION_GIF)
						|| object.Equals(extension, Auxiliary.EXTENSION_ICO)
						|| object.Equals(extension, Auxiliary.EXTENSION_ICON)
						|| object.Equals(extension, StringResolver.GetString(1998635321))
						|| object.Equals(extension, StringResolver.GetString(1998635460))
						|| object.Equals(extension, StringResolver.GetString(1998635475)))
					{
						// These formats are re-encoded as PNG so that the byte array can be read
						// by the GDI+ Bitmap constructor below.
						image.Format = MagickFormat.Png;
					}
					else if (image.Format == MagickFormat.Avif)
					{
						image.Format = MagickFormat.Jpeg;
					}

					//We may need to reduce the size of the image
					Size minSize = size;

					//Set the dpi for the image
					image.Density = new Density(96);

					//Check the size
					if (image.Width <= size.Width && image.Height <= size.Height)
					{
						// Images that already fit keep their own size and are only centred, never
						// enlarged.
						minSize = new Size((int)image.Width, (int)image.Height);
					}
					else
					{
						// The larger side is scaled to fill the target, not to fit it. For
						// example, an 800x400 image into 100x100 becomes 200x100.
						if (image.Width > image.Height)
						{
							minSize.Width = (int)image.Width * size.Height / (int)image.Height;
						}
						else
						{
							minSize.Height = (int)image.Height * size.Width / (int)image.Width;
						}

						image.Resize((uint)minSize.Width, (uint)minSize.Height);
					}

					//Create an intermediate image
					using (MemoryStream memStream = new MemoryStream(image.ToByteArray()))
					{
						using (Bitmap middleBitmap = new Bitmap(size.Width, size.Height))
						{
							using (Graphics graphics = Graphics.FromImage(middleBitmap))
							{
								//Draw the thumbnail
								graphics.DrawImage(new Bitmap(memStream), (size.Width - minSize.Width) / 2, (size.Height - minSize.Height) / 2);

								//Return the thumbnail
								return new Bitmap(middleBitmap);
							}
						}
					}
				}
			}
			catch
			{
				//This means "load the error image"
				using (Bitmap bitmap = ImageResources.GetBitmap129())
				{
					using (Graphics g = Graphics.FromImage(bitmap))
					{//Draw the type on this errored picture

						using (System.Drawing.Font f = new System.Drawing.Font("MS Serif", 16))
						{
							// The extension label is drawn in the bottom 40% band of the error
							// image. The band starts at 60% of its height.
							TextRenderer.DrawText(g, extension.ToUpper().Replace(Constants.CHAR_DOT, string.Empty), f, new Rectangle(0, (bitmap.Height * 60 / 100), bitmap.Width, (bitmap.Height * 40 / 100)), Color.FromArgb(121, 119, 116), Color.FromArgb(250, 250, 250), TextFormatFlags.HorizontalCenter);
							return new Bitmap(bitmap);
						}
					}
				}
			}
		}

		/// <summary>
		/// Resizes an <see cref="Image"/> to a given <see cref="Size"/>, applying the editor options.
		/// </summary>
		/// <param name="source"><see cref="Source"/> image to resize.</param>
		/// <param name="constraint">The size constraint.</param>
		/// <param name="options">The <see cref="ImageEditorProperties"/> to apply.</param>
		/// <param name="above"><see cref="Boolean"/> set to <see langword="true"/> to resize the image above the constraint.</param>
		/// <returns>The new <see cref="Image"/>.</returns>
		public static Image LoadEditedImage(Source source, Size constraint, ImageEditorProperties options, bool above)
		{
			if (source == null)
			{
				throw new ArgumentNullException(Exceptions.EX_ARG_MEDIA_INVALID_SOURCE);
			}

			if (options == null)
			{
				options = new ImageEditorProperties();
			}

			//Get based on the source path
			string sourcePath = source.RealPath;
			MagickImage bitmap = null;
			Size sourceSize = default(Size);

			try
			{
				//Get the extension
				string extension = Path.GetExtension(source.OriginalPath).ToLower();

				//JPEG are opened with their smaller sizes
				if (object.Equals(extension, Auxiliary.EXTENSION_JPEG) || object.Equals(extension, Auxiliary.EXTENSION_JPG))
				{
					// The reduced-size JPEG read is used only when no crop is set. A crop needs
					// the full-resolution pixels, so it falls back to a full read.
					if (options.CropWidth <= 0 || options.CropHeight <= 0)
					{
						bitmap = ImageMagickHelper.ReadJpegAtMinimumSize(sourcePath, constraint, ref sourceSize);
					}
					else
					{
						var settings = new MagickReadSettings();
						settings.BackgroundColor = MagickColors.Transparent;

						bitmap = ImageMagickHelper.FromSource(source, settings);
						sourceSize = new Size((int)bitmap.Width, (int)bitmap.Height);
					}
				}
				else
				{
					var settings = new MagickReadSettings();
					settings.BackgroundColor = MagickColors.Transparent;

					bitmap = ImageMagickHelper.FromSource(source, settings);
					sourceSize = new Size((int)bitmap.Width, (int)bitmap.Height);
				}

				//Source size is used for the crop
				var ratio = (float)sourceSize.Width / (float)bitmap.Width;

				//Apply the crop if needed (regardless of the size constraint)
				bitmap = options.ApplyCrop(bitmap, true, ratio);
			}
			catch
			{
				Log.Add(Exceptions.EX_PRO_PICTURE_NOT_FOUND);

				return null;
			}

			//Make sure the right colors are used - RGBA depth 8.
			if (bitmap.ColorType != ColorType.TrueColorAlpha || bitmap.ColorSpace != ColorSpace.sRGB || bitmap.Depth < 8)
			{
				ImageMagickHelper.SetPixelFormatTo32bppRGBA(bitmap);
			}

			//Resize the thumbnail
			if (above)
			{
				// Scales to the exact constraint width and rounds the height up. For example,
				// 400x300 into width 100 gives 100x75.
				bitmap.Resize((uint)constraint.Width, (uint)Math.Ceiling((double)bitmap.Height * constraint.Width / bitmap.Width));

				//Apply the size and the options
				bitmap = options.ApplyAll(bitmap);

				//Make sure the final width is the one expected
				if (bitmap.Width != constraint.Width)
				{
					bitmap.Resize((uint)constraint.Width, (uint)Math.Ceiling((double)bitmap.Height * constraint.Width / bitmap.Width));
				}

				//Crop to the right size if needed
				if (bitmap.Height > constraint.Height)
				{
					bitmap.Crop(new MagickGeometry(0, 0, (uint)constraint.Width, (uint)constraint.Height));
				}
				else
				{
					bitmap.Extent((uint)constraint.Width, (uint)constraint.Height, MagickColors.Transparent);
				}
			}
			else
			{
				//Fit the image in the constraint if needed
				if (bitmap.Width > constraint.Width || bitmap.Height > constraint.Height)
				{
					var rectangle = NorroTor.Core.Helpers.Helper.FitSizeInContainer(new Size((int)bitmap.Width, (int)bitmap.Height), constraint, 0);
					bitmap.Resize((uint)rectangle.Width, (uint)rectangle.Height);
				}

				//Apply the size and the options
				bitmap = options.ApplyAll(bitmap);

				//Keep a 4px padding around the image - resize back if we are out of the padding
				if (bitmap.Width > constraint.Width - 8 || bitmap.Height > constraint.Height - 8)
				{
					// When the constraint is 8 px or smaller in either dimension, no padding can
					// be kept and the image stays as ApplyAll left it.
					if (constraint.Width - 8 > 0 && constraint.Height - 8 > 0)
					{
						var rectangle = NorroTor.Core.Helpers.Helper.FitSizeInContainer(new Size((int)bitmap.Width, (int)bitmap.Height), constraint, 4);
						bitmap.Resize((uint)rectangle.Width, (uint)rectangle.Height);
					}
				}
			}

			try
			{
				return ToBitmap(bitmap);
			}
			finally
			{
				bitmap.Dispose();
			}
		}

		/// <summary>
		/// Loads an <see cref="Image"/> from a <see cref="Source"/>, reducing it to the given <see cref="Size"/> if needed.
		/// </summary>
		/// <param name="source"><see cref="Source"/> of the image.</param>
		/// <param name="target">The size constraint.</param>
		/// <returns>The loaded <see cref="Image"/>.</returns>
		public static Image LoadSourceImage(Source source, Size target)
		{
			if (source == null)
			{
				throw new ArgumentException(Exceptions.EX_ARG_MEDIA_INVALID_SOURCE);
			}

			string formatKind = Path.GetExtension(source.FileName);
			MagickImage thumbnail;
			Size sourceSize = default(Size);

			// The extension is compared without regard to case, so ".JPG" also takes the
			// reduced-size JPEG read.
			if (string.Equals(formatKind, Auxiliary.EXTENSION_JPEG, StringComparison.OrdinalIgnoreCase) || string.Equals(formatKind, Auxiliary.EXTENSION_JPG, StringComparison.OrdinalIgnoreCase))
			{
				thumbnail = ImageMagickHelper.ReadJpegAtMinimumSize(source.RealPath, target, ref sourceSize);
			}
			else
			{
				thumbnail = ImageMagickHelper.FromSource(source, null);
			}

			try
			{
				//Resize the thumbnail if needed
				if (thumbnail.Width > target.Width || thumbnail.Height > target.Height)
				{
					// Resizing with a geometry keeps the aspect ratio inside the target box, so
					// only the larger side reaches the limit.
					thumbnail.Resize(new MagickGeometry((uint)target.Width, (uint)target.Height));
				}

				// The thumbnail is converted to sRGB because the raw bytes are copied directly
				// into an sRGB GDI+ bitmap.
				if (thumbnail.ColorSpace != ColorSpace.sRGB)
				{
					thumbnail.ColorSpace = ColorSpace.sRGB;
				}

				//Build the result bit format bitmap
				var bitmap = new Bitmap((int)thumbnail.Width, (int)thumbnail.Height, PixelFormat.Format32bppArgb);

				try
				{
					//Build the bitmap
					using (IPixelCollection<byte> pixels = thumbnail.GetPixels())
					{
						// The bytes are requested in BGRA order because that is the in-memory byte
						// order of Format32bppArgb. This lets the buffer be copied into the locked
						// bits without swapping channels.
						var buffer = pixels.ToByteArray(PixelMapping.BGRA);

						//Create the bitmap data
						BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

						try
						{
							// The pixel buffer is packed at 4 bytes per pixel with no row padding.
							// GDI+ rows may be padded, so the packed row length is compared with
							// the stride. For example, a 10 px wide image gives len 40. When the
							// stride is also 40, the whole buffer is copied in one call.
							var len = checked(bitmap.Width * sizeof(uint));

							if (data.Stride == len)
							{
								Marshal.Copy(buffer, 0, data.Scan0, buffer.Length);
							}
							else
							{
								//If the stride is not the same as the length we copy line by line
								for (var i = 0; i < bitmap.Height; ++i)
								{
									Marshal.Copy(buffer, i * len, IntPtr.Add(data.Scan0, i * data.Stride), len);
								}
							}
						}
						finally
						{
							//Release the lock
							bitmap.UnlockBits(data);
						}
					}

					//Return the bitmap
					return bitmap;
				}
				catch
				{
					// The bitmap is disposed only on failure. On success ownership passes to the
					// caller.
					bitmap.Dispose();
					throw;
				}
			}
			finally
			{
				// The Magick thumbnail is always released here, whether or not the bitmap was
				// built.
				thumbnail.Dispose();
			}
		}

		/// <summary>
		/// Uses a lambda expression for editing a <see cref="MagickImage"/> as a <see cref="Bitmap"/>.
		/// </summary>
		public static void ApplyBitmapEdit(ref MagickImage image, Action<Bitmap, Graphics> action)
		{
			// The format is read before ToBitmap, because ToBitmap may overwrite it.
			MagickFormat preFormat = image.Format;

			using (Bitmap originalBitmap = ToBitmap(image))
			{
				// Graphics.FromImage throws on indexed pixel formats. Such bitmaps are first
				// copied onto a 32bpp ARGB canvas, so the action always gets a drawable surface.
				using (Bitmap bitmap = (
					originalBitmap.PixelFormat == PixelFormat.Indexed
					|| originalBitmap.PixelFormat == PixelFormat.Format1bppIndexed
					|| originalBitmap.PixelFormat == PixelFormat.Format4bppIndexed
					|| originalBitmap.PixelFormat == PixelFormat.Format8bppIndexed)
					? new Bitmap(originalBitmap.Width, originalBitmap.Height, PixelFormat.Format32bppArgb)
					: originalBitmap)
				{

					if (!object.ReferenceEquals(originalBitmap, bitmap))
					{
						using (var g = Graphics.FromImage(bitmap))
						{
							g.DrawImage(originalBitmap, new Point(0, 0));
						}
					}

					using (Graphics g = Graphics.FromImage(bitmap))
					{
						action(bitmap, g);
						// The edited bitmap replaces the caller's image through the ref parameter.
						// The format is then restored, because the round trip through ToBitmap and
						// ToMagickImage changes it.
						image = ToMagickImage(bitmap, null);
						image.Format = preFormat;
					}
				}
			}
		}

		/// <summary>
		/// Uses a lambda expression for drawing a <see cref="MagickImage"/> into a <see cref="Graphics"/> area.
		/// </summary>
		public static void DrawMagickImage(Graphics g, Rectangle destination, Action<MagickImage> action)
		{
			// The canvas starts transparent and has the exact destination size, so the action
			// draws in destination pixels.
			using (var image = new MagickImage(MagickColors.Transparent, (uint)destination.Width, (uint)destination.Height))
			{
				action(image);
				g.DrawImage(ToBitmap(image), destination);
			}
		}

		/// <summary>
		/// Measure a string size in pixels.
		/// </summary>
		/// <param name="text"><see cref="string"/> to measure.</param>
		/// <param name="font"><see cref="Font"/> to measure.</param>
		/// <param name="fontSize"><see cref="int"/> available width.</param>
		/// <returns>The <see cref="Size"/> of the rendered text.</returns>
		public static Size MeasureText(string text, Font font, int fontSize)
		{
			// Only the width bounds the measurement. The height is 0, so it comes from the wrapped
			// text.
			MagickImage image = RenderText(null, text, font, new XMLColor(0, 0, 0, 255), new Rectangle(0, 0, fontSize, 0), new StringFormat());

			if (image == null)
			{
				return Size.Empty;
			}
			else
			{
				return new Size((int)image.Width, (int)image.Height);
			}
		}

		/// <summary>
		/// Draws <paramref name="sender"/> string into Graphics area.
		/// </summary>
		/// <param name="graphics"><see cref="Graphics"/> where to draw.</param>
		/// <param name="sender"><see cref="string"/> to draw.</param>
		/// <param name="font"><see cref="Font"/> to draw with.</param>
		/// <param name="color"><see cref="XMLColor"/> of the font.</param>
		/// <param name="location"><see cref="Point"/> where to start the drawing.</param>
		/// <param name="stringFormat"><see cref="StringFormat"/> to adjust layout text.</param>
		/// <returns>The rendered <see cref="MagickImage"/> when no <paramref name="graphics"/> is given.</returns>
		public static MagickImage RenderTextAt(Graphics graphics, string sender, Font font, XMLColor color, Point location, StringFormat stringFormat)
		{
			return RenderText(graphics, sender, font, color, new Rectangle(location.X, location.Y, 0, 0), stringFormat);
		}

		/// <summary>
		/// Draws <paramref name="sender"/> string into Graphics area.
		/// </summary>
		/// <param name="graphics"><see cref="Graphics"/> where to draw.</param>
		/// <param name="sender"><see cref="string"/> to draw.</param>
		/// <param name="font"><see cref="Font"/> to draw with.</param>
		/// <param name="color"><see cref="XMLColor"/> of the font.</param>
		/// <param name="location"><see cref="Rectangle"/> where to draw.</param>
		/// <param name="stringFormat"><see cref="StringFormat"/> to adjust layout text.</param>
		/// <returns>The rendered <see cref="MagickImage"/> when no <paramref name="graphics"/> is given.</returns>
		public static MagickImage RenderText(Graphics graphics, string sender, Font font, XMLColor color, Rectangle location, StringFormat stringFormat)
		{
			//Check the parameters
			if (string.IsNullOrEmpty(sender) || font.Size <= 0)
			{
				// Empty text or a non-positive size yields null, and nothing is drawn. MeasureText
				// maps this to Size.Empty.
				return null;
			}

			//Check the parameters
			if (stringFormat == null)
			{
				stringFormat = new StringFormat(StringFormatFlags.NoWrap);
			}

			//Build the image
			MagickImage result = null;
			var settings = new MagickReadSettings();

			if (location.Width > 0)
			{
				// A width from the rectangle bounds the rendered canvas, which lets multi-line
				// text wrap at it. A zero width or height leaves that dimension unbounded.
				settings.Width = (uint)location.Width;
			}

			if (location.Height > 0)
			{
				settings.Height = (uint)location.Height;
			}

			//Check if we need to use a different script font
			FontFamily foundFontFamily = null;
			FontStyle foundStyle = font.Style;
			// If no character falls in the listed ranges, FirstOrDefault yields '\0'. That matches
			// none of the range checks below, so the font-library branch is used.
			var chr = renderingFallback ? '\0' : sender.FirstOrDefault(cur => (cur >= '\u2E80' && cur <= '\u9FFF') || (cur >= '\u0600' && cur <= '\u06FF') || (cur >= '\u0E00' && cur <= '\u0E7F') || (cur >= '\u10A0' && cur <= '\u10FF'));

			//Chinese-like
			if (chr >= '\u2E80' && chr <= '\u9FFF' && cjkChineseFontPath != null)
			{
				settings.Font = cjkChineseFontPath;
			}
			//Arabic 
			else if (chr >= '\u0600' && chr <= '\u06FF' && cjkJapaneseFontPath != null)
			{
				settings.Font = cjkJapaneseFontPath;
			}
			//Thai
			else if (chr >= '\u0E00' && chr <= '\u0E7F' && cjkThaiFontPath != null)
			{
				settings.Font = cjkThaiFontPath;
			}
			//Georgian
			else if (chr >= '\u10A0' && chr <= '\u10FF' && armenianFontPath != null)
			{
				settings.Font = armenianFontPath;
			}
			else
			{
				//If we have the font library loaded, we can get the right font path for this family
				if (FontsLibraryProvider.FontsLibrary != null && FontsLibraryProvider.FontsLibrary.Fonts.ContainsKey(font.Name))
				{
					foundFontFamily = FontsLibraryProvider.FontsLibrary.Fonts[font.Name];
					foundStyle = foundFontFamily.GetBestAvailableStyle(font.Style);
				}

				//If we have a proper path, we can load it for rendering
				if (FontsLibrary.IsWebSafe(font.Name) == false && foundFontFamily != null && foundFontFamily.WebFont != null)
				{
					settings.Font = foundFontFamily.WebFont.GetSafeTTFPath(foundStyle);
				}

				//We keep the name and declare it's a system font
				settings.FontFamily = font.Name;
			}

			//Scale the font size for display purpose
			settings.FontPointsize = font.SizeInPoints * 1.3;

			//Italic style
			if (font.Italic && (foundStyle & FontStyle.Italic) == FontStyle.Italic)
			{
				settings.FontStyle = FontStyleType.Italic;
			}
			else
			{
				settings.FontStyle = FontStyleType.Normal;
			}

			if (font.Bold)
			{
				if ((foundStyle & FontStyle.Bold) == FontStyle.Bold)
				{
					settings.FontWeight = FontWeight.Bold;
				}
				else
				{
					//Simulate a bold style by adding a stroke width
					settings.StrokeColor = color.ToMagickColor();
					// The simulated bold stroke grows with the size. A 15 pt font gets a 0.5 px
					// stroke.
					settings.StrokeWidth = (double)(font.SizeInPoints / 30f);
					settings.TextKerning = 1;
				}
			}
			else
			{
				settings.FontWeight = FontWeight.Normal;
			}

			//The arial narrow could not be displayed due to narrow condensed font name. Using the regular font and the black font weight instead :
			if (font.Name == Arial.NARROW)
			{
				settings.FontFamily = Arial.NAME;
				settings.FontWeight = FontWeight.Black;
			}

			//Always use the colors when not using an underline
			settings.FillColor = font.Underline ? MagickColors.Transparent : color.ToMagickColor();
			settings.BackgroundColor = MagickColors.Transparent;

			if (stringFormat.Alignment == StringAlignment.Center)
			{
				settings.TextGravity = Gravity.North;
			}
			else if (stringFormat.Alignment == StringAlignment.Far)
			{
				settings.TextGravity = Gravity.Northeast;
			}

			//Multiline
			if (stringFormat.Trimming == StringTrimming.Character)
			{
				settings.SetDefine(StringResolver.GetString(1998635440), Constants.PROJECT_TEXTBOX_EXTENDED_VERSION);
			}

			try
			{
				// The NoWrap flag chooses between the single-line and the multi-line prefix. A
				// null stringFormat was replaced with NoWrap above, so it renders as a single
				// line.
				result = new MagickImage(((stringFormat.FormatFlags & StringFormatFlags.NoWrap) > 0 ? Auxiliary.IMAGE_CAPTION_SINGLELINE : Auxiliary.IMAGE_CAPTION_MULTILINE) + sender, settings);

				if (font.Underline)
				{
					new Drawables()
						.TextDecoration(TextDecoration.Underline)
						.FillColor(color.ToMagickColor())
						.Gravity(settings.TextGravity != Gravity.Undefined ? settings.TextGravity : Gravity.Northwest)
						.Text(0, 0, sender)
						.Draw(result);
				}

				//Align this string according to our graphics coordinates
				if (stringFormat.LineAlignment == StringAlignment.Center || stringFormat.Alignment == StringAlignment.Center || stringFormat.Alignment == StringAlignment.Far)
				{
					//Chop the image if needed (we keep part of the font's margin), so we know where the text is exactly positionned.
					if (result.BoundingBox != null)
					{
						int offsetWidth, offsetX;

						// The image is chopped so that the margin on the side nearer to the text
						// is mirrored on the other side. Everything below the bottom of the text
						// is removed. After this, the image width can be used to centre or
						// right-align the text.
						if (result.BoundingBox.X < (long)result.Width - result.BoundingBox.X - (long)result.BoundingBox.Width)
						{
							offsetWidth = (int)(result.BoundingBox.X * 2 + result.BoundingBox.Width);
							offsetX = (int)result.Width - offsetWidth;
						}
						else
						{
							offsetWidth = 0;
							offsetX = (int)(result.BoundingBox.X * 2 - (int)result.Width + result.BoundingBox.Width);
						}

						result.Chop(new MagickGeometry(offsetWidth, (int)(result.BoundingBox.Y + result.BoundingBox.Height), (uint)offsetX, (uint)(result.Height - result.BoundingBox.Y - result.BoundingBox.Height)));
					}

					// For example, a 100 px high area with a 40 px result moves Y down by 30.
					if (stringFormat.LineAlignment == StringAlignment.Center)
					{
						location.Y += (location.Height - (int)result.Height) / 2;
					}

					if (stringFormat.Alignment == StringAlignment.Center)
					{
						location.X += (location.Width - (int)result.Width) / 2;
					}
					else if (stringFormat.Alignment == StringAlignment.Far)
					{
						location.X += (location.Width - (int)result.Width);
					}

					//Update the coordinates
					location.Width = (int)result.Width;
					location.Height = (int)result.Height;
				}

				//Italicize the result
				if (font.Italic && (foundStyle & FontStyle.Italic) != FontStyle.Italic)
				{
					result.Shear(20, 0);
				}

				//Draw the text
				if (graphics != null)
				{
					//Draw the image
					if (location.Width > 0 && location.Height > 0)
					{
						graphics.DrawImage(ToBitmap(result), location);
					}
					else
					{
						graphics.DrawImage(ToBitmap(result), location.X, location.Y);
					}
				}
				else
				{
					return result;
				}
			}
			catch (Exception ex)
			{
				Log.Add(ex, Log.LogLevel.System);

				// The retry with the default family happens only when a specific font file had
				// been set and a Graphics is given. When rendering to an image, a failure returns
				// null.
				if (settings.Font != null)
				{
					//Try to draw without the specified font
					if (graphics != null && renderingFallback == false)
					{
						renderingFallback = true;
						try
						{
							RenderText(graphics, sender, new Font(Arial.NAME, font.Size, font.Style), color, location, stringFormat);
						}
						finally
						{
							renderingFallback = false;
						}
					}
				}
			}
			finally
			{
				//Clean up
				if (graphics != null && result != null)
				{
					result.Dispose();
				}
			}

			//No result
			return null;
		}

		/// <summary>
		/// Converts a <see cref="Bitmap"/> to a <see cref="MagickImage"/>.
		/// </summary>
		/// <param name="sender"><see cref="Bitmap"/> to convert.</param>
		/// <param name="format">The <see cref="ImageFormat"/> to use, or <see langword="null"/> for the bitmap's own format.</param>
		/// <returns>The <see cref="MagickImage"/> converted.</returns>
		public static MagickImage ToMagickImage(Bitmap sender, ImageFormat format)
		{
			using (var memStream = new MemoryStream())
			{
				format = format ?? sender.RawFormat;

				// A bitmap created in memory reports a raw format with no installed encoder, and
				// Save would fail with it. Such formats fall back to PNG.
				if (encoders.Any(a => a.FormatID == format.Guid) == false)
				{
					format = ImageFormat.Png;
				}

				//Try to use the system image format, otherwise just load png
				sender.Save(memStream, format);
				// The stream is rewound because Save leaves the position at the end and
				// MagickImage reads from the current position.
				memStream.Seek(0, SeekOrigin.Begin);
				return new MagickImage(memStream);
			}
		}

		/// <summary>
		/// Converts a <see cref="MagickImage"/> to a <see cref="Bitmap"/>.
		/// </summary>
		/// <param name="sender"><see cref="MagickImage"/> to convert.</param>
		/// <returns>The <see cref="Bitmap"/> converted.</returns>
		public static Bitmap ToBitmap(MagickImage sender)
		{
			// This conversion changes the format of the given image itself. Callers that need the
			// original format must store it first, as ApplyBitmapEdit does.
			if (sender.Format == MagickFormat.Wbmp || sender.Format == MagickFormat.Sun || sender.Format == MagickFormat.Pcx || sender.Format == MagickFormat.WebP || sender.Format == MagickFormat.Psd
				|| (sender.Format == MagickFormat.Heic && sender.HasAlpha) || sender.Format == MagickFormat.Xbm || sender.Format == MagickFormat.Caption || sender.Format == MagickFormat.Label)
			{
				//These formats are converted to PNG format
				sender.Format = MagickFormat.Png;
			}
			else if (sender.Format == MagickFormat.Heic || sender.Format == MagickFormat.Avif)
			{
				//Opaque images of these formats are converted to JPEG format
				sender.Format = MagickFormat.Jpeg;
			}
			else if (sender.Format == MagickFormat.Text)
			{
				//Auto-rotate this picture to its right position
				sender.AutoOrient();
				sender.Format = MagickFormat.Png;
			}

			// The stream is not disposed because a GDI+ Bitmap built from a stream needs that
			// stream for its whole lifetime.
			return new Bitmap(ToMemoryStream(sender));
		}

		/// <summary>
		/// Transform a magick image into a memory stream.
		/// </summary>
		/// <param name="sender">The <see cref="MagickImage"/> to transform.</param>
		/// <returns>The <see cref="MemoryStream"/> containing the image.</returns>
		static MemoryStream ToMemoryStream(MagickImage sender)
		{
			try 
			{
				return new MemoryStream(sender.ToByteArray());
			}
			catch (MagickCoderErrorException)
			{
				//Some formats crash with some profiles, remove them and retry
				foreach (string profile in new List<string>(sender.ProfileNames).Where(name => name != StringResolver.GetString(1998637175)))
				{
					sender.RemoveProfile(profile);
				}

				// The second ToByteArray is not guarded. If it still fails, the exception reaches
				// the caller.
				return new MemoryStream(sender.ToByteArray());
			}
		}

		/// <summary>
		/// This function gets the scale factor for the applications.
		/// </summary>
		/// <returns>The ratio between the physical and the logical screen height.</returns>
		public static float GetScaleFactor()
		{
			float scaling = 1f;

			// A zero window handle gives a Graphics for the whole screen, so the desktop device
			// context is measured.
			using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
			{
				var desktop = graphics.GetHdc();
				int LogicalScreenHeight = GetDeviceCaps(desktop, 10);
				int PhysicalScreenHeight = GetDeviceCaps(desktop, 117);
				// The ratio of physical to logical height gives the display scaling. For example,
				// 1350 over 1080 gives 1.25.
				scaling = (float)PhysicalScreenHeight / (float)LogicalScreenHeight;
			}

			return scaling;
		}

        /// <summary>
        /// Creates a disabled image with a badge based on an already taken image.
        /// </summary>
        /// <param name="orginalImage"><see cref="Image"/> original loaded image.</param>
        /// <param name="isDesktop"><see cref="bool"/> whether the image to create will be used for a desktop or a mobile view.</param>
        /// <param name="infoPageObjectType"><see cref="string"/> specifying which badge to use.</param>
        /// <returns><see cref="Image"/> newly created.</returns>
        public static Image ComposeBadgedImage(Image orginalImage, bool isDesktop, string infoPageObjectType)
        {
            //Get the image resource
            Bitmap imageResourceSource;
            if (infoPageObjectType == PageObjectType.SHOW_TIME.ToString())
            {
                imageResourceSource = isDesktop ? ImageResources.GetBitmap121() : ImageResources.GetBitmap134();
            }
            else
            {
                imageResourceSource = isDesktop ? ImageResources.GetBitmap120() : ImageResources.GetBitmap133();
            }

            //Create the icon to be returned
            Bitmap imageResult = new Bitmap(orginalImage.Width + imageResourceSource.Width / 2, orginalImage.Height + (isDesktop ? imageResourceSource.Height / 4 : 0));

            //Render the image
            Graphics gR = Graphics.FromImage(imageResult);
            using (Image disabledImage = ToolStripRenderer.CreateDisabledImage(orginalImage))
            {
                gR.DrawImage(disabledImage, isDesktop ? 0 : imageResourceSource.Width / 2, 0);
            }

            if (isDesktop)
            {
                gR.DrawImage(imageResourceSource, orginalImage.Width - imageResourceSource.Width / 2, orginalImage.Height - imageResourceSource.Height * 3 / 4);
            }
            else
            {
                // On mobile the badge sits at the top-left, and the greyed image is shifted right
                // by half the badge width to make room.
                gR.DrawImage(imageResourceSource, 0, 0);
            }

            //Clean up
            gR.Dispose();

            //Return the result
            return imageResult;
        }

        /// <summary>
        /// Draws a glowing rounded border around a rectangle.
        /// </summary>
        /// <param name="g"><see cref="Graphics"/> where to draw.</param>
        /// <param name="rectangle"><see cref="Rectangle"/> size of the rectangle.</param>
        /// <param name="arcSize"><see cref="int"/> array of the corner radiuses.</param>
        /// <param name="isHorizontalFlip"><see langword="true"/> for flipping the corners horizontally.</param>
        public static void DrawGlowBorder(Graphics g, Rectangle rectangle, int[] arcSize, bool isHorizontalFlip)
        {
            System.Drawing.Rectangle rectangle2 = new System.Drawing.Rectangle(rectangle.X, rectangle.Y, rectangle.Width + 10, rectangle.Width);

            using (GraphicsPath path = CreateRoundedPath(rectangle2, arcSize[0], arcSize[2], arcSize[1], arcSize[3], isHorizontalFlip))
            {
                using (PathGradientBrush brushGradient = new PathGradientBrush(path))
                {
                    brushGradient.SurroundColors = new Color[] { Color.FromArgb(187, 187, 187) };
                    brushGradient.CenterPoint = new PointF(rectangle2.X + (rectangle2.Width / 2), rectangle2.Y + (rectangle2.Height / 2));
                    brushGradient.CenterColor = Color.Transparent;

                    Blend blend = new Blend();

                    // The glow is transparent for the innermost part, then goes almost fully grey
                    // within the first 3% of the path-to-centre distance.
                    blend.Positions = new float[] { 0f, 0.0075f, 0.03f, 1f };
                    blend.Factors = new float[] { 0f, 0f, 0.9f, 1f };

                    brushGradient.Blend = blend;

                    //Now draw it
                    g.FillPath(brushGradient, path);
                }
            }
        }

        public static void DrawRoundedBorder(Graphics g, Rectangle rectangle, int[] borderSize, Color[] rectangleColor, int[] arcSize, bool divideTlTrWithBlBr, bool divideTrBrWithBlTl)
        {
            if (divideTrBrWithBlTl)
            {
                // The rule swaps left with right. Border and color indices are 0 top, 1 right, 2
                // bottom and 3 left, so entries 1 and 3 are exchanged. Arc indices are 0 top-left,
                // 2 top-right, 1 bottom-left and 3 bottom-right, so top-left swaps with top-right
                // and bottom-left with bottom-right.
                borderSize = new int[] { borderSize[0], borderSize[3], borderSize[2], borderSize[1] };
                rectangleColor = new Color[] { rectangleColor[0], rectangleColor[3], rectangleColor[2], rectangleColor[1] };
                arcSize = new int[] { arcSize[2], arcSize[3], arcSize[0], arcSize[1] };
            }

            Region originalClip = null;
            // With divideTlTrWithBlBr each corner clip replaces any existing clip. Otherwise each
            // corner clip is intersected with the caller's clip, and that clip is restored after
            // every corner.
            CombineMode combineMode = divideTlTrWithBlBr ? CombineMode.Replace : CombineMode.Intersect;

            //Build shapes
            if (divideTlTrWithBlBr)
            {
                g.ResetClip();
            }
            else
            {
                originalClip = g.Clip;
            }

            GraphicsPath grPath = new GraphicsPath();

            //Draw corners: 0 - Top left corner
            if (arcSize[0] > 0)
            {
				grPath.AddArc(rectangle.X, rectangle.Y, arcSize[0] * 2, arcSize[0] * 2, 180, 90);
                grPath.AddLine(rectangle.X + Math.Max(arcSize[0], borderSize[3]), rectangle.Y, rectangle.X + Math.Max(arcSize[0], borderSize[3]), rectangle.Y + Math.Max(arcSize[0], borderSize[0]));
                grPath.AddLine(rectangle.X + Math.Max(arcSize[0], borderSize[3]), rectangle.Y + Math.Max(arcSize[0], borderSize[0]), rectangle.X, rectangle.Y + Math.Max(arcSize[0], borderSize[0]));
            }
            else
            {
                grPath.AddRectangle(new Rectangle(rectangle.X, rectangle.Y, borderSize[3], borderSize[0]));
            }

            grPath.CloseFigure();
            // Each corner is painted only inside its own outer-arc region, so the square fill
            // below takes the rounded shape.
            g.SetClip(grPath, combineMode);
            grPath.Dispose();

            //Inside
            if (arcSize[0] > borderSize[3] && arcSize[0] > borderSize[0])
            {
                grPath = new GraphicsPath();
                grPath.AddArc(rectangle.X + borderSize[3], rectangle.Y + borderSize[0], (arcSize[0] - borderSize[3]) * 2, (arcSize[0] - borderSize[0]) * 2, 180, 90);
                grPath.AddLine(rectangle.X + arcSize[0], rectangle.Y + borderSize[0], rectangle.X + arcSize[0], rectangle.Y + arcSize[0]);
                grPath.CloseFigure();
                g.SetClip(grPath, CombineMode.Exclude);
                grPath.Dispose();
            }

            //DrawIt
            g.FillRectangle(new SolidBrush(rectangleColor[0]), new Rectangle(rectangle.X, rectangle.Y, rectangle.X + Math.Max(arcSize[0], borderSize[3]), rectangle.Y + Math.Max(arcSize[0], borderSize[0])));

            //Draw missing if needed
            if (rectangleColor[3] != rectangleColor[0])
            {
                grPath = new GraphicsPath();

                // The diagonal point is at the corner depth on one axis and at that depth scaled
                // by the ratio of the two border widths on the other. For example, a corner depth
                // of 10 with widths 4 and 2 puts it 5 px in.
                Point[] presetPoints = new Point[] { new Point(rectangle.X, rectangle.Y), new Point(rectangle.X + (Math.Max(arcSize[0], borderSize[0]) * borderSize[3]) / (borderSize[0] == 0 ? 1 : borderSize[0]), rectangle.Y + Math.Max(arcSize[0], borderSize[0])), new Point(rectangle.X, rectangle.Y + Math.Max(arcSize[0], borderSize[0])) };
                g.FillPolygon(new SolidBrush(rectangleColor[3]), presetPoints);

                grPath.Dispose();
            }

            //Restore clip first
            if (divideTlTrWithBlBr)
            {
                g.ResetClip();
            }
            else
            {
                g.Clip = originalClip;
            }

            grPath = new GraphicsPath();

            //Draw corners: 1 - top right corner
            if (arcSize[2] > 0)
            {
				grPath.AddArc(rectangle.X + rectangle.Width - 1 - arcSize[2] * 2, rectangle.Y, arcSize[2] * 2, arcSize[2] * 2, 270, 90);
                grPath.AddLine(rectangle.X + rectangle.Width, rectangle.Y + Math.Max(arcSize[2], borderSize[0]), rectangle.X + rectangle.Width - Math.Max(arcSize[2], borderSize[1]), rectangle.Y + Math.Max(arcSize[2], borderSize[0]));
                grPath.AddLine(rectangle.X + rectangle.Width - Math.Max(arcSize[2], borderSize[1]), rectangle.Y + Math.Max(arcSize[2], borderSize[0]), rectangle.X + rectangle.Width - Math.Max(arcSize[2], borderSize[1]), rectangle.Y);
            }
            else
            {
                grPath.AddRectangle(new Rectangle(rectangle.X + rectangle.Width - borderSize[1], rectangle.Y, Math.Max(1, borderSize[1]), Math.Max(1, borderSize[0])));
            }

            grPath.CloseFigure();
            g.SetClip(grPath, combineMode);
            grPath.Dispose();

            //Inside
            if (arcSize[2] > borderSize[1] && arcSize[2] > borderSize[0])
            {
                grPath = new GraphicsPath();
                grPath.AddArc(rectangle.X + rectangle.Width - 1 - borderSize[1] - (arcSize[2] - borderSize[1]) * 2, rectangle.Y + borderSize[0], (arcSize[2] - borderSize[1]) * 2, (arcSize[2] - borderSize[0]) * 2, 270, 90);
                grPath.AddLine(rectangle.X + rectangle.Width - borderSize[1], rectangle.Y + arcSize[2], rectangle.X + rectangle.Width - arcSize[2], rectangle.Y + arcSize[2]);
                grPath.CloseFigure();
                g.SetClip(grPath, CombineMode.Exclude);
                grPath.Dispose();
            }

            //DrawIt
            g.FillRectangle(new SolidBrush(rectangleColor[0]), new Rectangle(rectangle.X + rectangle.Width - Math.Max(arcSize[2], borderSize[1]), rectangle.Y, rectangle.X + rectangle.Width, rectangle.Y + Math.Max(arcSize[2], borderSize[0])));

            //Draw missing if needed
            if (rectangleColor[1] != rectangleColor[0])
            {
                grPath = new GraphicsPath();

                Point[] presetPoints = new Point[] { new Point(rectangle.X + rectangle.Width, rectangle.Y), new Point(rectangle.X + rectangle.Width - (Math.Max(arcSize[2], borderSize[0]) * borderSize[1]) / (borderSize[0] == 0 ? 1 : borderSize[0]), rectangle.Y + Math.Max(arcSize[2], borderSize[0])), new Point(rectangle.X + rectangle.Width, rectangle.Y + Math.Max(arcSize[2], borderSize[0])) };
                g.FillPolygon(new SolidBrush(rectangleColor[1]), presetPoints);

                grPath.Dispose();
            }

            //Restore clip first
            if (divideTlTrWithBlBr)
            {
                g.ResetClip();
            }
            else
            {
                g.Clip = originalClip;
            }

            grPath = new GraphicsPath();

            //Draw corners: 2 - Bottom left corner
            if (arcSize[1] > 0)
            {
				grPath.AddArc(rectangle.X, rectangle.Y - 1 + rectangle.Height - arcSize[1] * 2, arcSize[1] * 2, arcSize[1] * 2, 90, 90);
                grPath.AddLine(rectangle.X, rectangle.Y + rectangle.Height - Math.Max(arcSize[1], borderSize[2]), rectangle.X + Math.Max(arcSize[1], borderSize[3]), rectangle.Y + rectangle.Height - Math.Max(arcSize[1], borderSize[2]));
                grPath.AddLine(rectangle.X + Math.Max(arcSize[1], borderSize[3]), rectangle.Y + rectangle.Height - Math.Max(arcSize[1], borderSize[2]), rectangle.X + Math.Max(arcSize[1], borderSize[3]), rectangle.Y + rectangle.Height);
            }
            else
            {
                grPath.AddRectangle(new Rectangle(rectangle.X, rectangle.Y + rectangle.Height - borderSize[2], Math.Max(1, borderSize[3]), Math.Max(1, borderSize[2])));
            }

            grPath.CloseFigure();
            g.SetClip(grPath, combineMode);
            grPath.Dispose();

            //Inside
            if (arcSize[1] > borderSize[3] && arcSize[1] > borderSize[2])
            {
                grPath = new GraphicsPath();
                grPath.AddArc(rectangle.X + borderSize[3], rectangle.Y - 1 + rectangle.Height - borderSize[2] - (arcSize[1] - borderSize[2]) * 2, (arcSize[1] - borderSize[3]) * 2, (arcSize[1] - borderSize[2]) * 2, 90, 90);
                grPath.AddLine(rectangle.X + borderSize[3], rectangle.Y + rectangle.Height - arcSize[1], rectangle.X + arcSize[1], rectangle.Y + rectangle.Height - arcSize[1]);
                grPath.CloseFigure();
                g.SetClip(grPath, CombineMode.Exclude);
                grPath.Dispose();
            }

            //DrawIt
            g.FillRectangle(new SolidBrush(rectangleColor[2]), new Rectangle(rectangle.X, rectangle.Y + rectangle.Height - Math.Max(arcSize[1], borderSize[2]), rectangle.X + Math.Max(arcSize[1], borderSize[3]), rectangle.Y + rectangle.Height));

            //Draw missing if needed
            if (rectangleColor[3] != rectangleColor[2])
            {
                grPath = new GraphicsPath();

                Point[] presetPoints = new Point[] { new Point(rectangle.X, rectangle.Y + rectangle.Height), new Point(rectangle.X + (Math.Max(arcSize[1], borderSize[2]) * borderSize[3]) / (borderSize[2] == 0 ? 1 : borderSize[2]), rectangle.Y + rectangle.Height - Math.Max(arcSize[1], borderSize[2])), new Point(rectangle.X, rectangle.Y + rectangle.Height - Math.Max(arcSize[1], borderSize[2])) };
                g.FillPolygon(new SolidBrush(rectangleColor[3]), presetPoints);

                grPath.Dispose();
            }

            //Restore clip first
            if (divideTlTrWithBlBr)
            {
                g.ResetClip();
            }
            else
            {
                g.Clip = originalClip;
            }

            grPath = new GraphicsPath();

            //Draw corners: 3 - Bottom right corner
            if (arcSize[3] > 0)
            {
                grPath.AddArc(rectangle.X + rectangle.Width - 1 - arcSize[3] * 2, rectangle.Y + rectangle.Height - 1 - arcSize[3] * 2, arcSize[3] * 2, arcSize[3] * 2, 0, 90);
                grPath.AddLine(rectangle.X + rectangle.Width - Math.Max(arcSize[3], borderSize[1]), rectangle.Y + rectangle.Height, rectangle.X + rectangle.Width - Math.Max(arcSize[3], borderSize[1]), rectangle.Y + rectangle.Height - Math.Max(arcSize[3], borderSize[2]));
                grPath.AddLine(rectangle.X + rectangle.Width - Math.Max(arcSize[3], borderSize[1]), rectangle.Y + rectangle.Height - Math.Max(arcSize[3], borderSize[2]), rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height - Math.Max(arcSize[3], borderSize[2]));
            }
            else
            {
                grPath.AddRectangle(new Rectangle(rectangle.X + rectangle.Width - borderSize[1], rectangle.Y + rectangle.Height - borderSize[2], Math.Max(1, borderSize[1]), Math.Max(1, borderSize[2])));
            }

            grPath.CloseFigure();
            g.SetClip(grPath, combineMode);
            grPath.Dispose();

            //Inside
            if (arcSize[3] > borderSize[1] && arcSize[3] > borderSize[2])
            {
                grPath = new GraphicsPath();
                grPath.AddArc(rectangle.X + rectangle.Width - 1 - borderSize[1] - (arcSize[3] - borderSize[1]) * 2, rectangle.Y + rectangle.Height - 1 - borderSize[2] - (arcSize[3] - borderSize[2]) * 2, (arcSize[3] - borderSize[1]) * 2, (arcSize[3] - borderSize[2]) * 2, 0, 90);
                grPath.AddLine(rectangle.X + rectangle.Width - borderSize[1] - arcSize[3], rectangle.Y + rectangle.Height - arcSize[3], rectangle.X + rectangle.Width - borderSize[1] - arcSize[3], rectangle.Y + rectangle.Height - arcSize[3]);
                grPath.CloseFigure();
                g.SetClip(grPath, CombineMode.Exclude);
                grPath.Dispose();
            }

            //DrawIt
            using (SolidBrush fillColor = new SolidBrush(rectangleColor[2]))
            {
                g.FillRectangle(fillColor, new Rectangle(rectangle.X + rectangle.Width - Math.Max(arcSize[3], borderSize[1]), rectangle.Y + rectangle.Height - Math.Max(arcSize[3], borderSize[2]), rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height));
            }

            //Draw missing if needed
            if (rectangleColor[1] != rectangleColor[2])
            {
                grPath = new GraphicsPath();

                Point[] presetPoints = new Point[] { new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height), new Point(rectangle.X + rectangle.Width - (Math.Max(arcSize[3], borderSize[2]) * borderSize[1]) / (borderSize[2] == 0 ? 1 : borderSize[2]), rectangle.Y + rectangle.Height - Math.Max(arcSize[3], borderSize[2])), new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height - Math.Max(arcSize[3], borderSize[2])) };
                using (SolidBrush fillColor = new SolidBrush(rectangleColor[1]))
                {
                    g.FillPolygon(fillColor, presetPoints);
                }

                grPath.Dispose();
            }

            //Restore clip first
            if (divideTlTrWithBlBr)
            {
                g.ResetClip();
            }
            else
            {
                g.Clip = originalClip;
            }

            //Draw sides 
            //Top side
            if (rectangleColor[0] != Color.Transparent)
            {
                using (SolidBrush fillColor = new SolidBrush(rectangleColor[0]))
                {
                    g.FillRectangle(fillColor, rectangle.X + Math.Max(arcSize[0], borderSize[3]), rectangle.Y, rectangle.Width - Math.Max(arcSize[0], borderSize[3]) - Math.Max(arcSize[2], borderSize[1]), borderSize[0]);
                }
            }
            //Right side
            if (rectangleColor[1] != Color.Transparent)
            {
                using (SolidBrush fillColor = new SolidBrush(rectangleColor[1]))
                {
                    g.FillRectangle(fillColor, rectangle.X + rectangle.Width - borderSize[1], rectangle.Y + Math.Max(arcSize[2], borderSize[0]), borderSize[1], rectangle.Height - Math.Max(arcSize[2], borderSize[0]) - Math.Max(arcSize[3], borderSize[2]));
                }
            }
            //Bottom side
            if (rectangleColor[2] != Color.Transparent)
            {
                using (SolidBrush fillColor = new SolidBrush(rectangleColor[2]))
                {
                    g.FillRectangle(fillColor, rectangle.X + Math.Max(arcSize[1], borderSize[3]), rectangle.Y + rectangle.Height - borderSize[2], rectangle.Width - Math.Max(arcSize[1], borderSize[3]) - Math.Max(arcSize[3], borderSize[1]), borderSize[2]);
                }
            }
            //Left side
            if (rectangleColor[3] != Color.Transparent)
            {
                using (SolidBrush fillColor = new SolidBrush(rectangleColor[3]))
                {
                    g.FillRectangle(fillColor, rectangle.X, rectangle.Y + Math.Max(arcSize[0], borderSize[0]), borderSize[3], rectangle.Height - Math.Max(arcSize[0], borderSize[0]) - Math.Max(arcSize[1], borderSize[2]));
                }
            }
        }

        public static GraphicsPath CreateRoundedPath(Rectangle rectangle, int topLeftCornerRadius, int topRightCornerRadius, int bottomLeftCornerRadius, int bottomRightCornerRadius, bool isHorizontalFlip)
        {
            // Flipping mirrors the shape by exchanging the left and right radii of the top and
            // bottom rows.
            if (isHorizontalFlip)
            {
                int auxiliaryRadius = topLeftCornerRadius;
                topLeftCornerRadius = topRightCornerRadius;
                topRightCornerRadius = auxiliaryRadius;
                int auxiliaryRadius2 = bottomLeftCornerRadius;
                bottomLeftCornerRadius = bottomRightCornerRadius;
                bottomRightCornerRadius = auxiliaryRadius2;
            }

            GraphicsPath path = new GraphicsPath();

            // Non-zero radii on three corners are enlarged by 1, 2 and 3 px respectively before
            // drawing. For example, a bottom-right radius of 5 draws as 8.
            topRightCornerRadius += topRightCornerRadius > 0 ? 1 : 0;
            bottomLeftCornerRadius += bottomLeftCornerRadius > 0 ? 2 : 0;
            bottomRightCornerRadius += bottomRightCornerRadius > 0 ? 3 : 0;

            // A zero radius adds a degenerate line at the exact corner, so the figure still passes
            // through that corner and closes correctly.
            if (topLeftCornerRadius <= 0)
            {
                path.AddLine(rectangle.X, rectangle.Y, rectangle.X, rectangle.Y);
            }
            else
            {
                path.AddArc(rectangle.X, rectangle.Y, topLeftCornerRadius * 2, topLeftCornerRadius * 2, 180, 90);
            }

            if (topRightCornerRadius <= 0)
            {
                path.AddLine(rectangle.X + rectangle.Width, rectangle.Y, rectangle.X + rectangle.Width, rectangle.Y);
            }
            else
            {
                path.AddArc(rectangle.X + rectangle.Width - 1 - topRightCornerRadius * 2, rectangle.Y, topRightCornerRadius * 2, topRightCornerRadius * 2, 270, 90);
            }

            if (bottomRightCornerRadius <= 0)
            {
                path.AddLine(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height, rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height);
            }
            else
            {
                path.AddArc(rectangle.X + rectangle.Width - 1 - bottomRightCornerRadius * 2, rectangle.Y + rectangle.Height - 1 - bottomRightCornerRadius * 2, bottomRightCornerRadius * 2, bottomRightCornerRadius * 2, 0, 90);
            }

            if (bottomLeftCornerRadius <= 0)
            {
                path.AddLine(rectangle.X, rectangle.Y + rectangle.Height, rectangle.X, rectangle.Y + rectangle.Height);
            }
            else
            {
                path.AddArc(rectangle.X, rectangle.Y + rectangle.Height - 1 - bottomLeftCornerRadius * 2, bottomLeftCornerRadius * 2, bottomLeftCornerRadius * 2, 90, 90);
            }

            //close model
            path.CloseAllFigures();

            return path;
        }

        /// <summary>
        /// Draw shadow under rectangle.
        /// </summary>
        /// <param name="g"><see cref="Graphics"/> where to draw.</param>
        /// <param name="rectangle"><see cref="Rectangle"/> where to find the position and deduct where to draw the shadow.</param>
        /// <param name="arcSize"><see cref="int"/> array definition of the rounds of the rectangle.</param>
        /// <param name="sender">The <see cref="ShadowFormat"/> to draw.</param>
		public static void DrawShadow(Graphics g, Rectangle rectangle, int[] arcSize, ShadowFormat sender)
        {
            if (sender.Enabled)
            {
				//Get the rectangle area
				var actualX = rectangle.X;
                Rectangle shadowRectangle = new Rectangle(
					actualX + sender.ShadowRectangleOffset.X,
					rectangle.Y + sender.ShadowRectangleOffset.Y,
					rectangle.Width + sender.ShadowRectangleSize.Width,
					rectangle.Height + sender.ShadowRectangleSize.Height);

                // Every corner radius grows by half the blur. For example, radius 4 with blur 10
                // becomes 9.
                using (GraphicsPath path = ImageHelpers.CreateRoundedPath(shadowRectangle, arcSize[0] + sender.Blur / 2, arcSize[2] + sender.Blur / 2, arcSize[1] + sender.Blur / 2, arcSize[3] + sender.Blur / 2, false))
                {
                    using (PathGradientBrush brushGradient = new PathGradientBrush(path))
                    {
                        brushGradient.SurroundColors = new Color[] { Color.Transparent };
                        brushGradient.CenterPoint = new PointF(shadowRectangle.X + (shadowRectangle.Width / 2), shadowRectangle.Y + (shadowRectangle.Height / 2));
                        brushGradient.CenterColor = sender.Color.ToColor();

                        Blend blend = new Blend();
                        // The shadow stays fully transparent along the outer edge up to Blur/800
                        // of the way in. It then ramps to 90% of the color by Blur/200. With blur
                        // 40 these positions are 0.05 and 0.2.
                        blend.Positions = new float[] { 0f, sender.Blur / 8f / 100f, sender.Blur / 2f / 100f, 1f };
                        blend.Factors = new float[] { 0f, 0f, 0.9f, 1f };
                        brushGradient.Blend = blend;

                        //Now draw it
                        g.FillPath(brushGradient, path);
                    }
                }
            }
        }

		/// <summary>
		/// Draw shadow under rectangle.
		/// </summary>
		/// <param name="g"><see cref="Graphics"/> where to draw.</param>
		/// <param name="rectangle"><see cref="Rectangle"/> where to find the position and deduct where to draw the shadow.</param>
		/// <param name="arcSize"><see cref="int"/> array definition of the rounds of the rectangle.</param>
		/// <param name="sender">The <see cref="ShadowFormat"/> to draw.</param>
		/// <param name="isHorizontalFlip"><see langword="true"/> for turning the rectangle in horizontal flip.</param>
		/// <returns><see cref="Rectangle"/> of the new rectangle with shadow drawn.</returns>
		public static Rectangle DrawShadowAndGetInnerBounds(Graphics g, Rectangle rectangle, int[] arcSize, ShadowFormat sender, bool isHorizontalFlip)
        {
            if (sender.Enabled)
            {
				//Get the rectangle area
				Rectangle shadowRectangle = new Rectangle(
					rectangle.X + (sender.DimensionLeft >= 0 ? Math.Max(sender.OffsetX - sender.Spread, 0) : sender.DimensionRight),
					rectangle.Y + (sender.DimensionTop >= 0 ? Math.Max(sender.OffsetY - sender.Spread, 0) : sender.DimensionBottom), 
					sender.DimensionRight >= 0 ? rectangle.Width - Math.Max(-sender.OffsetX - sender.Spread, 0 ) : rectangle.Width - sender.DimensionLeft,
					sender.DimensionBottom >= 0 ? rectangle.Height : rectangle.Height - sender.DimensionTop);

				using (GraphicsPath path = CreateRoundedPath(shadowRectangle, arcSize[0] + sender.Blur / 2, arcSize[2] + sender.Blur / 2, arcSize[1] + sender.Blur / 2, arcSize[3] + sender.Blur / 2, isHorizontalFlip))
                {
                    using (PathGradientBrush brushGradient = new PathGradientBrush(path))
                    {
                        brushGradient.SurroundColors = new Color[] { Color.Transparent };
                        brushGradient.CenterPoint = new PointF(shadowRectangle.X + (shadowRectangle.Width / 2), shadowRectangle.Y + (shadowRectangle.Height / 2));
                        brushGradient.CenterColor = sender.Color.ToColor();
                        Blend blend = new Blend();
                        blend.Positions = new float[] { 0f, sender.Blur / 8f / 100f, sender.Blur / 2f / 100f, 1f };
                        blend.Factors = new float[] { 0f, 0f, 0.9f, 1f };
                        brushGradient.Blend = blend;

                        //Now draw it
                        g.FillPath(brushGradient, path);
                    }
                }

				//Return a new rectangle
				rectangle = new Rectangle(
					rectangle.X + sender.DimensionLeft,
					rectangle.Y + sender.DimensionTop,
					rectangle.Width - sender.DimensionLeft - sender.DimensionRight + Math.Max(sender.OffsetX - sender.Spread, 0), 
					rectangle.Height - sender.DimensionTop - sender.DimensionBottom + Math.Max(sender.OffsetY - sender.Spread, 0));
			}

            return rectangle;
        }

        /// <summary>
        /// Wraps a given <see cref="String"/> in order for it to be displayed fully on a label : the string is cut according to the ratio (<see cref="Rectangle.Width"/> / <see cref="String"/>.Width).
        /// <para>A 3 chars length ellipsis is added at the end or the sentence.</para>
        /// </summary>
        /// <param name="sender">The string to test-wrap.</param>
        /// <param name="font">The <see cref="System.Drawing.Font"/> to be used to measure the string size.</param>
        /// <param name="width">Representation of the <see cref="Rectangle.Width"/>.</param>
        /// <returns>The test-wrapped <see cref="String"/>.</returns>
        public static string TruncateText(string sender, System.Drawing.Font font, int width)
        {
            string result = sender;

            Graphics g = new System.Windows.Forms.Label().CreateGraphics();

            int resultWidth = Convert.ToInt32(g.MeasureString(result, font).Width);
            double ratio = Convert.ToDouble(width) / resultWidth;

            // Each pass keeps the share of characters that fitted, minus 3 for the ellipsis, then
            // measures again. For example, a 100 px text of 20 chars in 50 px gives ratio 0.5 and
            // keeps 7 chars plus "...". The length * ratio > 3 guard stops before the substring
            // length could become negative.
            while (ratio > 0 && (ratio < 1 && result.Length * ratio > 3))
            {
                result = result.Substring(0, Convert.ToInt32(Math.Floor(result.Length * ratio) - 3)) + "...";
                resultWidth = Convert.ToInt32(g.MeasureString(result, font).Width);
                ratio = Convert.ToDouble(width) / resultWidth;
            }

            return result;
        }

        /// <summary>
        /// This function builds a rounded corned set from a given <see cref="Rectangle"/>.
        /// </summary>
        /// <param name="rectangle"><see cref="Rectangle"/> to build the rounded corner from.</param>
        /// <param name="radius">The corner radius.</param>
        /// <returns>A <see cref="GraphicsPath"/> with all corners rounded.</returns>
        public static GraphicsPath CreateRoundedRectanglePath(Rectangle rectangle, int radius)
        {
            // A zero radius returns a plain rectangle, because a zero-sized arc cannot be added.
            int diameter = radius * 2;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(rectangle.Location, size);
            GraphicsPath path = new GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(rectangle);
                return path;
            }

            //Top left
            path.AddArc(arc, 180, 90);
            // The same arc rectangle is moved clockwise from corner to corner, so the four arcs
            // join into one closed outline.
            arc.X = rectangle.Right - diameter;
            //Top right
            path.AddArc(arc, 270, 90);

            arc.Y = rectangle.Bottom - diameter;
            //Bottom right
            path.AddArc(arc, 0, 90);

            arc.X = rectangle.Left;
            //Bottom left
            path.AddArc(arc, 90, 90);

            path.CloseFigure();

            return path;
        }

		/// <summary>
		/// Adjust transparency of an image.
		/// </summary>
		/// <param name="bitmap">Bitmap to modify.</param>
		/// <param name="alpha">Transparency level for picture.</param>
		/// <returns>The altered image.</returns>
		public static Bitmap SetBitmapOpacity(Bitmap bitmap, float alpha)
        {
            // Only the alpha row is scaled. For example, alpha 0.5 halves every pixel's opacity
            // and leaves the colors unchanged.
            ColorMatrix colorMatrix = new ColorMatrix(new float[][]
            {
                                new float[]{ 1, 0, 0, 0, 0},
                                new float[]{ 0, 1, 0, 0, 0},
                                new float[]{ 0, 0, 1, 0, 0},
                                new float[]{ 0, 0, 0, alpha, 0},
                                new float[]{ 0, 0, 0, 0, 1}
            });

            ImageAttributes imageAttributes = new ImageAttributes();
            imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            int w = bitmap.Width, h = bitmap.Height;
            Bitmap newBitmap = new Bitmap(w, h);

            Graphics.FromImage(newBitmap).DrawImage(bitmap,
                new Rectangle(0, 0, w, h), 0, 0, w, h, GraphicsUnit.Pixel, imageAttributes);

            return newBitmap;
        }

		/// <summary>
		/// Recursively find a control in a <see cref="Control"/> matching a condition.
		/// </summary>
		/// <param name="control"><see cref="Control"/> to start with.</param>
		/// <param name="condition"><see cref="Predicate{Control}"/> condition to control.</param>
		/// <param name="found"><see cref="Control"/> the result.</param>
		/// <returns><see langword="true"/> if a control has been found, otherwise <see langword="false"/>.</returns>
		public static bool FindControl(Control control, Predicate<Control> condition, out Control found)
        {
            if (condition != null)
            {
                // The root control itself is tested first and may be returned. A null root is also
                // passed to the condition.
                if (condition(control))
                {
                    found = control;
                    return true;
                }
                else if (control != null)
                {
                    // The search is depth-first and returns the first match in child order.
                    for (int i = 0; i < control.Controls.Count; ++i)
                    {
                        if (FindControl(control.Controls[i], condition, out found))
                        {
                            return true;
                        }
                    }
                }
            }

            found = null;
            return false;
        }

        /// <summary>
        /// Replaces the marked parts of the text of a given <see cref="LabelX"/> object with links to the given references.
        /// </summary>
        /// <param name="sender">The <see cref="LabelX"/> object containing the text.</param>
        /// <param name="references">The set of URLs to link, in the order of the marked parts.</param>
        public static void SetLabelLinks(LabelX sender, string[] references)
        {
            string fix = sender.Text;

            int startID;
            int endID;

            StringBuilder result;

            Func<string, string> convert = delegate (string sublink)
            {
                return  WebUtility.HtmlDecode(sublink)
                .Replace("[[", "<span id=\"DEF_FONT\" color=\"")
                .Replace("&&", "\">")
                .Replace("]]", "</span>");
            };

            result = new StringBuilder();

            string link = "<font color=\"#{0:X2}{1:X2}{2:X2}\">{{0}}</font>";

            int startSpan;

            string linkFormat = string.Format(link, sender.ForeColor.R, sender.ForeColor.G, sender.ForeColor.B);

            startID = 0;
            foreach (string reference in references)
            {
                // Each reference consumes the next marked part, in order. Extra references are
                // ignored, and marked parts beyond the references stay as plain text.
                startSpan = fix.IndexOf("&&", startID);
                if (startSpan == -1)
                    break;

                endID = fix.IndexOf("]]", startSpan);
                if (endID == -1)
                    break;

                result.Append(convert(fix.Substring(startID, startSpan - startID)));
                result.Append(Constants.STR_HREF_OPEN).Append(SecurityElement.Escape(reference)).Append(Constants.STR_HREF_CLOSE).Append(Constants.STR_LINK_OPEN).AppendFormat(linkFormat, convert(fix.Substring(startSpan + 1, endID - startSpan - 1))).Append(Constants.STR_LINK_CLOSE);
                startID = endID + 1;
            }

            // If no marked part was found, the label text is left untouched.
            if (startID == 0)
                return;

            result.Append(convert(fix.Substring(startID)));

            SetLabelMarkup(sender, result.ToString());
        }

        /// <summary>
        /// Registers the links of the given markup to the <paramref name="sender"/> <see cref="LabelX"/> control 
        /// for link resolution when it is clicked in the future.
        /// </summary>
        /// <param name="sender">The <see cref="LabelX"/> control.</param>
		/// <param name="newString">The new string to set.</param>
        public static void SetLabelMarkup(LabelX sender, string newString)
        {
            //Part replacement
            Dictionary<string, string> links = new Dictionary<string, string>();
            string text = Regex.Replace(
                    newString ?? string.Empty,
                    Constants.STRING_NAME_IDENTIFIERS_REPLACE,
                    (match) => //: to avoid conflict with the xml structure
                    {
                        string id = Constants.STR_ID_REFERENCE_STRING + links.Count.ToString();

                        // Each link target is replaced in the markup by a short generated id. The
                        // real decoded URL is kept in the per-label table, which keeps it out of
                        // the XML-like markup.
                        links.Add(id, WebUtility.HtmlDecode(match.Groups[3].Value));

                        return match.Groups[1].Value + match.Groups[2].Value + id + match.Groups[2].Value;
                    },
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

            // ConditionalWeakTable.Add throws on a key that already exists, so any previous entry
            // is removed first. The table holds labels weakly, so it never keeps a disposed label
            // alive.
            linksTable.Remove(sender);
            linksTable.Add(sender, links);

            sender.EnableMarkup = true;
            sender.Text = text;
        }

        /// <summary>
        /// Event handler for link clicks in <see cref="LabelX"/> controls.
        /// </summary>
        /// <param name="sender"><see cref="object"/>sender object</param>
        /// <param name="e"><see cref="MarkupLinkClickEventArgs"/> the event data.</param>
        public static void OnLabelLinkClicked(object sender, MarkupLinkClickEventArgs e)
        {
            LabelX label = sender as LabelX;

            // A link opens only when the label has registered links and the clicked id maps to a
            // non-empty URL. Unknown ids are ignored.
            if(label != null && string.IsNullOrEmpty(e.HRef) == false && linksTable.TryGetValue(label, out Dictionary<string, string> links) && links.TryGetValue(e.HRef, out string link) && string.IsNullOrEmpty(link) == false)
            {
                OpenUrl(link);
            }
        }

        /// <summary>
        /// Redraws a <see cref="ListViewItem"/> on the given <see cref="ListView"/>.
        /// </summary>
        /// <param name="listView">The <see cref="ListView"/> object containing the item to redraw.</param>
        /// <param name="item">The <see cref="ListViewItem"/> to redraw.</param>
        public static void RedrawListItem(ListView listView, ListViewItem item)
        {
            ImageHelpers.InvokeSafely(listView, () => listView.RedrawItems(item.Index, item.Index, false));
        }

        /// <summary>
        /// Fit the specified <see cref="ColumnHeader"/>&#39;s <see cref="ColumnHeader.Width"/> with the saved ones.
        /// </summary>
        /// <param name="sender">The <see cref="ColumnWidth"/> list to fit from.</param>
        /// <param name="lvwTable"><see cref="ListView"/> to set column Width per <see cref="ColumnWidth.Name"/>.</param>
        public static void ApplyColumnWidths(List<ColumnWidth> sender, ListView lvwTable)
        {
            // Columns are matched by Name, so a column without a name will not match a saved
            // width.
            foreach (ColumnWidth column in sender)
                if (lvwTable.Columns.ContainsKey(column.Name))
                    lvwTable.Columns[column.Name].Width = column.Width;
        }

        /// <summary>
        /// Saves the specified <see cref="ColumnHeader"/>&#39;s <see cref="ColumnHeader.Width"/>.
        /// </summary>
        /// <param name="sender">The <see cref="List{ColumnWidth}"/> to save to.</param>
        /// <param name="lvwTable"><see cref="ListView"/> to get column Width per <see cref="ColumnWidth.Name"/>.</param>
        public static void SaveColumnWidths(List<ColumnWidth> sender, ListView lvwTable)
        {
            // The list is cleared first, so it ends up holding exactly the current columns, in the
            // ListView's order.
            sender.Clear();

            foreach (ColumnHeader column in lvwTable.Columns)
                sender.Add(new ColumnWidth(column.Name, column.Width));
        }

        /// <summary>
        /// This function runs the installation of the app.
        /// </summary>
        /// <param name="descriptor">The app descriptor.</param>
        /// <param name="owner">The owner control.</param>
        /// <param name="taskWindow">The <see cref="ProgressDialog"/> showing the installation progress.</param>
        /// <param name="mainForm">The main form.</param>
        /// <param name="onComplete">Callback to run when the app installation has been completed (or aborted).</param>
        /// <param name="appInstallDependencies">Apps to install with this app (as dependencies).</param>
        /// <returns>Whether the installation has been started or not.</returns>
        public static bool InstallPluginApp(AppDescriptor descriptor, Control owner, ProgressDialog taskWindow, Form mainForm, Action<string, bool, byte[], Exception> onComplete, List<ObjectPluginApp> appInstallDependencies)
        {
			//Get the plugin library
			PluginAppsLibrary pluginAppHandler = BLManager.GetInstance().PluginApps;
            // An app that is already installed is never reinstalled, and false tells the caller
            // nothing was started.
            if (pluginAppHandler.IsAppInstalled(descriptor.UUID)) return false;

			//First check if the app is trusted
			if (descriptor.Trusted == false)
			{
				if (ImageHelpers.ShowMessage(Plugins.Label.PLUGIN_NOT_TRUSTED_ALERT + Constants.CHAR_SPACE + Plugins.Label.PLUGIN_NOT_TRUSTED_ALERT_SUB, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
				{
					return false;
				}
			}

            // An app not made by that vendor needs a second, separate confirmation even when it is
            // trusted.
            if (descriptor.IsMadeInRalvilor == false && ConfirmUntrustedInstall() == false) return false;

            //Show the progress dialog
			taskWindow.SetMessage(string.Format(Plugins.Label.DIALOG_PLUGINS_INSTALLATION_MESSAGE_WAIT, descriptor.Name));
			taskWindow.Show(owner);

			bool retry;
            do {
				retry = false;

				//Run this in another thread and wait until it's finished
				var task = Task.Factory.StartNew(() =>
				{
					//We first check if the app has been bought or not : we do it here 
					//so that login will be asked too if needed.
					if (pluginAppHandler.IsAppLicenced(descriptor.UUID) == false) pluginAppHandler.Buy(descriptor.UUID);
				});

				try
				{
					try
					{
						//Keep the UI alive while waiting for the operation to be done
						while (!task.Wait(10))
						{
							System.Windows.Forms.Application.DoEvents();
						}
					}
					catch (AggregateException aggregatedException)
					{
						// Flattening exposes the inner exception so that the typed catch clauses
						// below can match it instead of the AggregateException.
						throw aggregatedException.Flatten().InnerException;
					}
				}
				catch (AuthenticationException authenticationException)
				{
					HandleException(authenticationException, mainForm);
					// After the authentication prompt, the purchase step is started again, so a
					// login made during the prompt is picked up.
					retry = true;
				}
				catch (AlreadyLicencedException alEx)
				{//if we already have the product licenced, show a proper message
					// An already licensed app is not an error. The progress dialog closes and the
					// method continues to the install step.
					ImageHelpers.ShowMessage(alEx.Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
					taskWindow.CloseDialog();
				}
				catch (Exception ex)
				{
					// Any other failure is reported through onComplete with the completed flag
					// set, and no install is started.
					onComplete(descriptor.UUID, true, null, ex);

					taskWindow.CloseDialog();
					return false;
				}
			} while (retry);

			taskWindow.SetMessage(string.Format(Plugins.Label.DIALOG_PLUGINS_INSTALLATION_MESSAGE_DOWNLOADING, descriptor.Name));
            
			//Begin the download of the chosen plugin
            pluginAppHandler.Install(descriptor.UUID, new Action<int> ((downloaded) => taskWindow.ReportProgress(downloaded, 100)), onComplete, appInstallDependencies);

			MainForm.GetCurrentInstance().SetWorkspaceFlags(false, true);

			// True means the install was started. Completion is reported later through onComplete.
			return true;
		}

        /// <summary>
        /// This function displays the confirmation message for installing an app from a third party.
        /// </summary>
        /// <returns><see langword="true"/> if the message has been accepted, otherwise <see langword="false"/>.</returns>
        public static bool ConfirmUntrustedInstall()
        {
            using (MessageDialog2 messageBox = new MessageDialog2())
            {
                var message = string.Format(Label.DIALOG_PLUGINS_MADE_BY_RALVILOR_MESSAGE, Plugins.Label.DIALOG_PLUGINS_MADE_BY_RALVILOR_BUTTON);
                messageBox.SetMessage(message);
                messageBox.Text = NorroTor.Core.Helpers.Application.ProductName;
                messageBox.SetIcon(MessageBoxIcon.Information);

                return messageBox.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// This method builds a faded copy of an image loaded from a stream, with a mask drawn in the bottom right corner.
        /// </summary>
        /// <param name="memoryStream">The <see cref="Stream"/> used to build the <see cref="Image"/>.</param>
        /// <param name="mobile"><see cref="bool"/> to determine which mask to use (for <see langword="true"/> mobile mask, for <see langword="false"/> desktop mask).</param>
        /// <returns>The faded <see cref="Bitmap"/> object.</returns>
        public static Image CreateFadedImage(Stream memoryStream, bool mobile)
        {
            // The source image is always disposed in the finally, even if loading the mask or
            // drawing fails.
            Image originalImage = new Bitmap(memoryStream);
            Image resultImage;

            try
            {
                using (Image bg = mobile ? ImageResources.GetBitmap007() : ImageResources.GetBitmap008())
                {
                    resultImage = new Bitmap(originalImage.Width, originalImage.Height);

                    using (Graphics g = Graphics.FromImage(resultImage))
                    {
                        ImageAttributes imageAttributes = new ImageAttributes();

                        // The screenshot is drawn at 40% opacity, and the mask is then drawn at
                        // full opacity in the bottom-right corner.
                        ColorMatrix colorMatrix = new ColorMatrix(new float[][] {
                                        new float[]{ 1, 0, 0, 0, 0},
                                        new float[]{ 0, 1, 0, 0, 0},
                                        new float[]{ 0, 0, 1, 0, 0},
                                        new float[]{ 0, 0, 0, 0.4f, 0},
                                        new float[]{ 0, 0, 0, 0, 1}});
                        imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                        g.DrawImage(originalImage, new Rectangle(0, 0, originalImage.Width, originalImage.Height), 0, 0, originalImage.Width, originalImage.Height, GraphicsUnit.Pixel, imageAttributes);
                        g.DrawImage(bg, resultImage.Width - bg.Width, resultImage.Height - bg.Height, bg.Width, bg.Height);
                    }
                }
            }
            finally
            {
                originalImage.Dispose();
            }

            Stream resultStream = new MemoryStream();
            // The PNG round trip detaches the result from the drawing surface used above. The
            // stream stays open because the new Bitmap depends on it.
            resultImage.Save(resultStream, ImageFormat.Png);
            return new Bitmap(resultStream);
        }

        /// <summary>
        /// This method returns the icon of a page object type.
        /// </summary>
        /// <param name="type">The <see cref="PageObjectType"/> to get the image from.</param>
        /// <returns>An <see cref="Image"/> fitting the type given.</returns>
        public static Image GetPageObjectIcon(PageObjectType type)
        {
            switch (type)
            {
                case PageObjectType.EVENT_PROFILE: return ImageResources.GetBitmap202();
                case PageObjectType.COMPONENT_SLIDESHOW: return ImageResources.GetBitmap203();
                case PageObjectType.COMPONENT_GALLERY: return ImageResources.GetBitmap197();
                case PageObjectType.COMPONENT_CUSTOMCODE: return ImageResources.GetBitmap201();
                case PageObjectType.SHOW_TIME: return ImageResources.GetBitmap205();
                case PageObjectType.EVENT_REGISTER: return ImageResources.GetBitmap206();
                case PageObjectType.COMPONENT_SHOPPINGCART: return ImageResources.GetBitmap207();
                case PageObjectType.QUERY_LATESTELEMENTS: return ImageResources.GetBitmap208();
                case PageObjectType.EVENT_LOGOUT: return ImageResources.GetBitmap200();
                case PageObjectType.PAGE_ROW: return ImageResources.GetBitmap212();
                case PageObjectType.PAGE_COLUMN: return ImageResources.GetBitmap213();
                case PageObjectType.PAGE_CONTAINER: return ImageResources.GetBitmap215();
                case PageObjectType.EVENT_LOGIN: return ImageResources.GetBitmap199();
                case PageObjectType.SK_CART: return ImageResources.GetBitmap211();
                case PageObjectType.SK_NAV: return ImageResources.GetBitmap214();
                case PageObjectType.COMPONENT_MENU: return ImageResources.GetBitmap209();
                case PageObjectType.EVENT_LASTN: return ImageResources.GetBitmap210();
                case PageObjectType.EVENT_LINK: return ImageResources.GetBitmap198();
                default: return ImageResources.GetBitmap204();
            }
        }

        /// <summary>
        /// Builds the HTML holding the inline preview images of the objects of a <see cref="GridPage"/>.
        /// </summary>
        /// <param name="sender">The <see cref="GridPage"/> to build the images from.</param>
        /// <returns>The HTML built.</returns>
        public static string BuildInlineImagesHtml(GridPage sender)
        {
            StringBuilder returned = new StringBuilder();

            Dictionary<string, Image> imgs = new Dictionary<string, Image>();

            // Only one preview is built per object type. The first object of each type supplies
            // it.
            foreach (InfoObject info in sender.Objects)
                if (!imgs.ContainsKey(info.InfoObjectTypeString))
                    imgs.Add(info.InfoObjectTypeString, PreviewExtensions.GetObjectPreview(info));

            foreach (KeyValuePair<string, Image> img in imgs)
            {
                returned.Append("<div class=\"hid-").Append(img.Key).Append("\" style=\"");
                using (MemoryStream ms = new MemoryStream())
                {
                    System.Drawing.Imaging.ImageFormat format = img.Value.RawFormat;

                    if (object.Equals(format, ImageFormat.Jpeg))
                    {
                        returned.Append("background-image:url(data:image/jpeg");
                    }
                    else if (object.Equals(format, ImageFormat.Png))
                    {
                        returned.Append("background-image:url(data:image/png");
                    }
                    else if (object.Equals(format, ImageFormat.Gif))
                    {
                        returned.Append("background-image:url(data:image/gif");
                    }

                    // The image is saved in its own raw format, so the bytes match the data URI
                    // type written just before.
                    img.Value.Save(ms, format);
                    byte[] bytes = ms.ToArray();
                    returned.Append(";base64,").Append(Convert.ToBase64String(bytes)).AppendLine(")\"></div>");
                }
            }

            return returned.ToString();
        }

        #region Platform invokes

        [DllImport("DwmApi")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attribute, int[] value, int size);

        /// <summary>
        /// Retrieves device-specific information for the specified device.
        /// </summary>
        /// <param name="hdc">The device context.</param>
        /// <param name="nIndex">The item to be returned.</param>
        /// <returns>The value of the desired item.</returns>
        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        #endregion
        #endregion
    }
