using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using NorroTor.BL.Core;
using NorroTor.BL.Project.MagicSite;
using NorroTor.Browser;
using NorroTor.Browser.Helpers;
using NorroTor.Core.Helpers;

public sealed partial class MagicSiteControl
{
    /// <summary>
    /// Runs the start page's start-up work (start page, default apps, libraries, user status,
    /// projects) on the UI thread, where the user status also makes the new-project browser; the
    /// callers pump messages until it is over.
    /// </summary>
    private Task RunStartupTasksAsync(MainForm form)
    {
        Task startup = new Task(InitializeStartPage);
        startup.RunSynchronously();
        return startup;
    }

    /// <summary>
    /// Reads the templates library; a failure is shown through <paramref name="showMessage"/>
    /// (the message is the sender), and <paramref name="projectOpened"/> is told when a project
    /// is already open once the templates are ready.
    /// </summary>
    private Task PrepareTemplatesAsync(EventHandler showMessage, EventHandler projectOpened)
    {
        return Task.Factory.StartNew(() =>
        {
            try
            {
                businessManager.Templates.Load();
            }
            catch (Exception ex)
            {
                Log.Add(ex.Message, Log.LogLevel.Error);
                showMessage?.Invoke(ex.Message, EventArgs.Empty);
                return;
            }
            if (businessManager.CurrentProject != null)
            {
                projectOpened?.Invoke(this, EventArgs.Empty);
            }
        });
    }

    /// <summary>
    /// Imports a project package into the projects folder <paramref name="location"/>; the
    /// helper's import events (started, progress, error, finished) drive the list and the busy
    /// state.
    /// </summary>
    public Task ImportProjectAsync(string location, string fileName)
    {
        return Task.Factory.StartNew(() => projectSelectionHelper.Import(location, fileName));
    }

    /// <summary>
    /// Shows the taskbar button busy while a page is being edited.
    /// </summary>
    private sealed class ProgressStateApplier
    {
        public bool useAlternate;

        public void ApplyState()
        {
            if (TaskbarManager.IsPlatformSupported)
            {
                TaskbarManager.Instance.SetProgressState(useAlternate ? TaskbarProgressBarState.Indeterminate : TaskbarProgressBarState.NoProgress);
            }
        }
    }

    /// <summary>
    /// Enables or disables the start browser (disabled while a project loads).
    /// </summary>
    private sealed class DirtyFlagSetter
    {
        public MagicSiteControl owner;

        public bool isFlagged;

        public void ApplyFlag()
        {
            if (owner.browser != null)
            {
                owner.browser.Enabled = isFlagged;
            }
        }
    }

    /// <summary>
    /// The libraries the start page refreshes in the background.
    /// </summary>
    private sealed class ManagerRefreshActions
    {
        public MagicSiteControl owner;

        public bool pluginFlag;

        public void RefreshTemplates()
        {
            owner.businessManager.Templates.Load();
        }

        public void RefreshTips()
        {
            // Tips are read from their file when the manager starts; there is no tips server to
            // ask for newer ones.
            Log.Add(owner.businessManager.TipsLibrary != null ? "Tips loaded" : "No tips", Log.LogLevel.Debug);
        }

        public void RefreshPluginApps()
        {
            owner.businessManager.PluginApps.VerboseRefresh(pluginFlag, pluginFlag);
        }
    }

    /// <summary>
    /// The object the start page's script talks to.
    /// </summary>
    private sealed class ProjectStateBridge
    {
        private readonly MagicSiteControl owner;

        public ProjectStateBridge(MagicSiteControl owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Makes a project of the package the start page chose (a project or template zip) and
        /// opens it, as the first pass does with the current folder.
        /// </summary>
        public void OpenProject(string package)
        {
            ImageHelpers.InvokeSafely(owner, () =>
            {
                owner.SetCurrentFolder(package);
                owner.RunFirstPass();
            });
        }
    }

    /// <summary>
    /// Acts on a start-browser load error that stands for an in-app command.
    /// </summary>
    private sealed class BrowserErrorHandler
    {
        public MagicSiteControl owner;

        public WebBrowserLoadErrorEventArgs errorArgs;

        public void Refresh()
        {
            owner.LoadStartPage(true, false);
        }

        public void OpenLink(object state)
        {
            try
            {
                Process.Start(errorArgs.Url.OriginalString);
            }
            catch (Exception ex)
            {
                Log.Add(ex.Message, Log.LogLevel.Error);
            }
        }
    }

    /// <summary>
    /// Runs RefreshUserStatus again on the control's thread.
    /// </summary>
    private sealed class ReloadRunner
    {
        public MagicSiteControl owner;

        public bool flag;

        public void Reload()
        {
            owner.RefreshUserStatus(flag, false);
        }
    }

    /// <summary>
    /// Fills a template object's text with the site's palette colours and placeholder contents.
    /// </summary>
    private sealed class MagicSiteReplacer
    {
        public MagicSiteControl owner;

        public List<NorroTor.BL.Core.Helpers.MagicSite.Placeholder> placeholders;

        /// <summary>
        /// A match names a palette colour (its first group); it becomes that colour of the
        /// site's style. Anything else stays as it is.
        /// </summary>
        public string ReplaceColor(Match match)
        {
            PaletteColor color;
            string name = match.Groups.Count > 1 ? match.Groups[1].Value : match.Value;
            if (owner.templateStyle != null && Enum.TryParse(name, true, out color))
            {
                return owner.templateStyle.getColor(color).ToCSS();
            }
            return match.Value;
        }

        /// <summary>
        /// A match names a placeholder (its first group); it becomes the placeholder's content.
        /// </summary>
        public string FindPlaceholderContent(Match match)
        {
            string id = match.Groups.Count > 1 ? match.Groups[1].Value : match.Value;
            NorroTor.BL.Core.Helpers.MagicSite.Placeholder placeholder = placeholders?.FirstOrDefault(p => p.id == id);
            return placeholder != null ? placeholder.content : match.Value;
        }
    }

    private sealed partial class MagicSiteWebAdapter
    {
        /// <summary>
        /// Opens an address in the system's browser.
        /// </summary>
        private sealed class BrowserOpener
        {
            public string url;

            public void OpenInBrowser()
            {
                try
                {
                    Process.Start(url);
                }
                catch (Exception ex)
                {
                    Log.Add(ex.Message, Log.LogLevel.Error);
                }
            }
        }

        /// <summary>
        /// Opens the assistant's chat on the new-project page for a catalogue entry.
        /// </summary>
        private sealed class ChatLauncher
        {
            public MagicSiteWebAdapter owner;

            public int pointX;

            public int pointY;

            public void ShowMenu()
            {
                owner.owner.NavigateToNewProjectPage();
            }
        }
    }
}
