using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;

namespace NorroTor.BL.Core.Settings
{
    /// <summary>
    /// The editor's own settings (not a project's): projects folder, window bounds, list columns,
    /// message boxes not to show again ... Read from and written to a JSON file under the
    /// application data folder.
    /// </summary>
    public class GeneralSettings
    {
        public const string FileName = "settings.json";

        private string projectsFolder;

        /// <summary>
        /// The folder that holds one sub-folder per project; always ends with a separator, so a
        /// project's folder is ProjectsFolder + name.
        /// </summary>
        public string ProjectsFolder
        {
            get
            {
                if (string.IsNullOrEmpty(this.projectsFolder))
                {
                    this.projectsFolder = Path.Combine(BLManager.AppData, "Projects");
                }
                return this.projectsFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? this.projectsFolder : this.projectsFolder + Path.DirectorySeparatorChar;
            }
            set
            {
                this.projectsFolder = value;
            }
        }

        public string Language { get; set; } = "EN";

        public string Referrer { get; set; }

        public string UUID { get; set; }

        public string UtmString { get; set; } = "utm_source=editor";

        public string LocalData { get; set; }

        public string OnlineMediaCartState { get; set; }

        public bool CheckForUpdate { get; set; } = true;

        public bool AsyncWebSiteGenerationEngine { get; set; } = true;

        public int AsyncWebSiteGenerationEngineMaxThreads { get; set; } = 4;

        public bool SyncPreview { get; set; } = true;

        public bool MetaGenerator { get; set; } = true;

        public bool ShowInfoBar { get; set; } = true;

        public bool ShowGroup { get; set; }

        public bool ShowProjectsFolders { get; set; }

        public bool ShowObjectPreview { get; set; } = true;

        public bool ShowTemplateObjectPreview { get; set; } = true;

        public int ProjectListViewStyle { get; set; }

        public bool IsUICompressed { get; set; }

        public bool IsMaximized { get; set; }

        public int WindowX { get; set; }

        public int WindowY { get; set; }

        public int WindowWidth { get; set; }

        public int WindowHeight { get; set; }

        public PluginAppsGrouping PluginAppsGrouping { get; set; }

        public bool ObjectsManagementIsMaximized { get; set; }

        public int ObjectsManagementWidth { get; set; }

        public int ObjectsManagementHeight { get; set; }

        public List<ColumnWidth> PrjListColumns { get; set; } = new List<ColumnWidth>();

        public List<ColumnWidth> UploadListColumns { get; set; } = new List<ColumnWidth>();

        public List<ColumnWidth> RSSListColumns { get; set; } = new List<ColumnWidth>();

        public List<ColumnWidth> BlogPostListColumns { get; set; } = new List<ColumnWidth>();

        public List<ColumnWidth> BlogSidebarListColumns { get; set; } = new List<ColumnWidth>();

        // Bounds of the product and blog post windows; int.MinValue while never placed.
        public int ProductWindowX { get; set; } = int.MinValue;

        public int ProductWindowY { get; set; } = int.MinValue;

        public int ProductWindowWidth { get; set; }

        public int ProductWindowHeight { get; set; }

        public bool ProductWindowIsMaximized { get; set; }

        public int PostBlogWindowX { get; set; } = int.MinValue;

        public int PostBlogWindowY { get; set; } = int.MinValue;

        public int PostBlogWindowWidth { get; set; }

        public int PostBlogWindowHeight { get; set; }

        public bool PostBlogWindowIsMaximized { get; set; }

        public System.Drawing.Size OnlineMediaCartWindowSize { get; set; }

        /// <summary>
        /// The keys of the info tips already shown once.
        /// </summary>
        public List<string> ShownInfoTip { get; set; } = new List<string>();

        public Publications Publications { get; set; } = new Publications();

        // Message boxes: true while the message is still to be shown.
        public bool MsgBox_OrderAllObjects { get; set; } = true;

        public bool MsgBox_OrderFromObject { get; set; } = true;

        public bool MsgBox_HideObjects { get; set; } = true;

        public bool MsgBox_RowBreak { get; set; } = true;

        /// <summary>
        /// The user signed in (not saved with the settings).
        /// </summary>
        [JsonIgnore]
        public UserData UserData { get; set; } = new UserData();

        /// <summary>
        /// The path of the settings file under the application data folder.
        /// </summary>
        public static string GetDefaultPath()
        {
            return Path.Combine(BLManager.AppData, FileName);
        }

        /// <summary>
        /// Reads the settings from <paramref name="path"/>; a missing file gives the defaults.
        /// </summary>
        public static GeneralSettings Load(string path)
        {
            if (!File.Exists(path))
            {
                return new GeneralSettings();
            }
            return JsonConvert.DeserializeObject<GeneralSettings>(File.ReadAllText(path)) ?? new GeneralSettings();
        }

        /// <summary>
        /// Writes the settings to <paramref name="path"/>.
        /// </summary>
        public void Save(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        /// <summary>
        /// Stores the licence data of the signed-in user next to the settings.
        /// </summary>
        public void SaveLicenceData()
        {
            this.UserData?.SaveLicence(Path.Combine(BLManager.AppData, "licence.dat"));
        }

        /// <summary>
        /// The codes of the interface languages installed next to the editor (Languages\XX
        /// folders); English when none is found.
        /// </summary>
        public static List<string> GetAvailableLanguages()
        {
            string folder = Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "Languages");
            List<string> languages = Directory.Exists(folder)
                ? Directory.GetDirectories(folder).Select(d => Path.GetFileName(d).ToUpperInvariant()).ToList()
                : new List<string>();
            if (languages.Count == 0)
            {
                languages.Add("EN");
            }
            return languages;
        }
    }
}
