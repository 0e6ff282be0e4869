using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using NorroTor.BL.Core.Libraries.PluginApps.Exceptions;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// The plug-in apps: those installed in the application data folder (one folder each, with
    /// its descriptor) and the online catalogue. The catalogue can't be reached from here: it lists
    /// nothing, so nothing can be installed, updated or bought; only free installed apps count as
    /// licensed.
    /// </summary>
    public partial class PluginAppsLibrary
    {
        public const string DescriptorFileName = "app.json";

        /// <summary>
        /// What the catalogue has new for the user.
        /// </summary>
        public enum NewsType
        {
            None,
            JustNews,
            Updates
        }

        private readonly string folder;
        private readonly List<AppDescriptor> installed = new List<AppDescriptor>();

        public PluginAppsLibrary(string folder)
        {
            this.folder = folder;
            this.VerboseLoad();
        }

        /// <summary>
        /// Copies the apps shipped with the editor (one folder each in
        /// <paramref name="sourceFolder"/>) into <paramref name="targetFolder"/>, leaving the apps
        /// already there as they are.
        /// </summary>
        public static void InstallDefaultApps(string sourceFolder, string targetFolder)
        {
            if (!Directory.Exists(sourceFolder))
            {
                return;
            }
            foreach (string appFolder in Directory.GetDirectories(sourceFolder))
            {
                string target = Path.Combine(targetFolder, Path.GetFileName(appFolder));
                if (Directory.Exists(target))
                {
                    continue;
                }
                foreach (string file in Directory.GetFiles(appFolder, "*", SearchOption.AllDirectories))
                {
                    string copy = Path.Combine(target, file.Substring(appFolder.Length).TrimStart(Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(file, copy);
                }
            }
        }

        /// <summary>
        /// Reads the installed apps from the apps folder again.
        /// </summary>
        public void VerboseLoad()
        {
            this.installed.Clear();
            if (!Directory.Exists(this.folder))
            {
                return;
            }
            foreach (string appFolder in Directory.GetDirectories(this.folder))
            {
                string path = Path.Combine(appFolder, DescriptorFileName);
                AppDescriptor descriptor = File.Exists(path) ? JsonConvert.DeserializeObject<AppDescriptor>(File.ReadAllText(path)) : null;
                if (descriptor != null)
                {
                    this.installed.Add(descriptor);
                }
            }
        }

        /// <summary>
        /// Asks the catalogue for its apps and news: it can't be reached, so nothing changes.
        /// </summary>
        public void VerboseRefresh(bool refreshApps, bool refreshNews)
        {
        }

        /// <summary>
        /// Removes an installed app and its files.
        /// </summary>
        public void Uninstall(string uuid)
        {
            string path = this.GetAppPath(uuid);
            if (!string.IsNullOrEmpty(uuid) && Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            this.installed.RemoveAll(a => a.UUID == uuid);
        }

        /// <summary>
        /// The categories of the catalogue: none.
        /// </summary>
        public List<string> GetRemoteCategories()
        {
            return new List<string>();
        }

        /// <summary>
        /// The initials of the installed apps' names, to group them by letter.
        /// </summary>
        public List<string> GetAllLettersCategories(string category)
        {
            return this.installed.Select(a => Convert.ToString(a.Name) ?? string.Empty).Where(n => n.Length > 0).Select(n => char.ToUpperInvariant(n[0]).ToString()).Distinct().OrderBy(l => l).ToList();
        }

        /// <summary>
        /// The installed apps that have a price.
        /// </summary>
        public List<AppDescriptor> GetPayApps(string category)
        {
            return this.GetAll(category).Where(a => a.Price > 0).ToList();
        }

        /// <summary>
        /// The apps the catalogue puts forward: none.
        /// </summary>
        public List<AppDescriptor> GetEmphasizedApps(string category)
        {
            return new List<AppDescriptor>();
        }

        /// <summary>
        /// Whether a page of the open project holds the app.
        /// </summary>
        public bool IsUsedApp(string uuid)
        {
            return GetUsedUUIDs().Contains(uuid);
        }

        private static HashSet<string> GetUsedUUIDs()
        {
            InfoProject project = BLManager.GetInstance().CurrentProject;
            HashSet<string> used = new HashSet<string>();
            if (project != null)
            {
                foreach (NorroTor.BL.Project.SiteElements.GridPage page in project.SiteElements.OfType<NorroTor.BL.Project.SiteElements.GridPage>())
                {
                    foreach (ObjectPluginApp app in page.Objects.OfType<ObjectPluginApp>())
                    {
                        used.Add(app.UUID);
                    }
                }
            }
            return used;
        }

        /// <summary>
        /// Whether the catalogue answers: never here.
        /// </summary>
        public bool ConnectionAvailable
        {
            get { return false; }
        }

        public NewsType News { get; private set; }

        public void ResetNews()
        {
            this.News = NewsType.None;
        }

        public string GetAppPath(string uuid)
        {
            return Path.Combine(this.folder, uuid ?? string.Empty);
        }

        /// <summary>
        /// The categories (group names) of the installed apps.
        /// </summary>
        public List<string> GetAllCategories()
        {
            return this.installed.SelectMany(a => a.GroupNames).Distinct().ToList();
        }

        public List<string> GetLicencedCategories(bool onlyVisible)
        {
            return this.GetLicencedApps(string.Empty, onlyVisible).SelectMany(a => a.GroupNames).Distinct().ToList();
        }

        /// <summary>
        /// The installed apps of a category; every one for an empty category.
        /// </summary>
        public List<AppDescriptor> GetAll(string category)
        {
            return this.installed.Where(a => string.IsNullOrEmpty(category) || a.GroupNames.Contains(category)).ToList();
        }

        public List<AppDescriptor> GetLicencedApps(string category, bool onlyVisible)
        {
            return this.GetAll(category).Where(a => this.IsAppLicenced(a.UUID) && (!onlyVisible || a.Active)).ToList();
        }

        /// <summary>
        /// The installed apps the open project's pages hold.
        /// </summary>
        public List<AppDescriptor> GetUsedApps(string category, IPluginAppUserSiteElement siteElement, IPluginAppUser user)
        {
            HashSet<string> used = GetUsedUUIDs();
            return this.installed.Where(a => used.Contains(a.UUID)).ToList();
        }

        /// <summary>
        /// The apps of the online catalogue: none.
        /// </summary>
        public List<AppDescriptor> GetRemoteApps(string category, bool onlyVisible)
        {
            return new List<AppDescriptor>();
        }

        public AppDescriptor GetAppDescriptor(string uuid)
        {
            return this.installed.FirstOrDefault(a => a.UUID == uuid);
        }

        public AppDescriptor GetRemoteAppDescriptor(string uuid)
        {
            return null;
        }

        public bool IsAppInstalled(string uuid)
        {
            return this.GetAppDescriptor(uuid) != null;
        }

        /// <summary>
        /// Only installed free apps are licensed: a paid app's licence can't be confirmed.
        /// </summary>
        public bool IsAppLicenced(string uuid)
        {
            AppDescriptor descriptor = this.GetAppDescriptor(uuid);
            return descriptor != null && descriptor.Price == 0;
        }

        public bool IsAppAvailable(string uuid)
        {
            return this.IsAppInstalled(uuid);
        }

        public bool IsAppHidden(string uuid)
        {
            return false;
        }

        public bool IsAppInDevelopMode(string uuid)
        {
            AppDescriptor descriptor = this.GetAppDescriptor(uuid);
            return descriptor != null && descriptor.DevelopMode;
        }

        public bool IsUpdateAvailable(string uuid)
        {
            return false;
        }

        /// <summary>
        /// Installing downloads from the catalogue: the completion callback gets the failure.
        /// </summary>
        public void Install(string uuid, Action<int> progress, Action<string, bool, byte[], Exception> completed, object user)
        {
            completed?.Invoke(uuid, false, null, new InvalidOperationException("CatalogueNotAvailable"));
        }

        public void Update(string uuid, Action<int> progress, Action<string, bool, byte[], Exception> completed, object user)
        {
            this.Install(uuid, progress, completed, user);
        }

        /// <summary>
        /// Buying goes through the catalogue: nothing is bought.
        /// </summary>
        public void Buy(string uuid)
        {
        }
    }
}
