using System;
using System.Collections.Generic;
using System.IO;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Settings;

namespace NorroTor.BL.Core
{
    /// <summary>
    /// The editor's business layer: one instance holds the global settings, the libraries
    /// (projects, languages, templates, plug-in apps ...), the opened project and the engine that
    /// generates its pages.
    /// </summary>
    public sealed partial class BLManager
    {
        /// <summary>
        /// The endpoints the online services can be pointed at (debug configuration).
        /// </summary>
        public enum EndpointType
        {
            Production,
            Test,
            Dev
        }

        private static readonly object instanceLock = new object();
        private static BLManager instance;
        private static string appData;

        private InfoProject currentProject;

        private BLManager()
        {
            this.ConfigError = new List<string>();
            this.GlobalSettings = this.ReadConfig(() => GeneralSettings.Load(GeneralSettings.GetDefaultPath()), () => new GeneralSettings());
            this.DebugConfiguration = this.ReadConfig(() => DebugConfiguration.Load(Path.Combine(AppData, DebugConfiguration.FileName)), () => new DebugConfiguration());
            this.Projects = new ProjectsLibrary(this);
            this.Languages = this.ReadConfig(() => new LanguagesLibrary(Path.Combine(AppData, "Languages")), () => new LanguagesLibrary(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))));
            this.Templates = new TemplatesLibrary();
            this.PluginApps = this.ReadConfig(() => new PluginAppsLibrary(Path.Combine(AppData, "PluginApps")), () => new PluginAppsLibrary(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))));
            this.ImageEditorProperties = this.ReadConfig(() => LoadJson<NorroTor.BL.Project.Common.ImageEditorLibrary>(ImageEditorPropertiesPath), () => null) ?? new NorroTor.BL.Project.Common.ImageEditorLibrary();
            this.CellFormats = this.ReadConfig(() => new CellFormatsLibrary(Path.Combine(AppData, "cellformats.json")), () => new CellFormatsLibrary(null));
            this.Currencies = this.ReadConfig(() => new CurrenciesLibrary(Path.Combine(AppData, "currencies.json")), () => new CurrenciesLibrary(null));
            this.TipsLibrary = this.ReadConfig(() => new Libraries.Tip.TipsLibrary(Path.Combine(AppData, "tips.json")), () => new Libraries.Tip.TipsLibrary(null));
            this.WBE = new WebsiteBuildingEngine(this);
        }

        /// <summary>
        /// Reads a configuration file; a file that can't be read is noted in ConfigError and the
        /// defaults are used.
        /// </summary>
        private T ReadConfig<T>(Func<T> read, Func<T> defaults)
        {
            try
            {
                return read();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is Newtonsoft.Json.JsonException)
            {
                this.ConfigError.Add(ex.Message);
                return defaults();
            }
        }

        private static T LoadJson<T>(string path) where T : class
        {
            return File.Exists(path) ? Newtonsoft.Json.JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : null;
        }

        /// <summary>
        /// The one instance of the business layer, created on first use.
        /// </summary>
        public static BLManager GetInstance()
        {
            lock (instanceLock)
            {
                if (instance == null)
                {
                    instance = new BLManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// The folder of the editor's own data (settings, licence, libraries, browser cache),
        /// under the user's application data folder; created when missing.
        /// </summary>
        public static string AppData
        {
            get
            {
                if (appData == null)
                {
                    string root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    if (string.IsNullOrEmpty(root))
                    {
                        root = Path.GetTempPath();
                    }
                    appData = Path.Combine(root, NorroTor.Core.Helpers.Application.ProductName);
                }
                Directory.CreateDirectory(appData);
                return appData;
            }
            set
            {
                appData = value;
            }
        }

        public static string BrowserCacheFolder
        {
            get { return Path.Combine(AppData, "BrowserCache"); }
        }

        public static string BrowserLogFilePath
        {
            get { return Path.Combine(AppData, "browser.log"); }
        }

        /// <summary>
        /// What the installer wrote about this installation (circuit, referrer, version).
        /// </summary>
        public static InstallationConfiguration InstallationConfiguration { get; } = InstallationConfiguration.Load(Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, InstallationConfiguration.FileName));

        public static AIAssistantClient AIAssistant { get; } = new AIAssistantClient();

        public GeneralSettings GlobalSettings { get; private set; }

        /// <summary>
        /// The client of the product's web API.
        /// </summary>
        public WebAPI API { get; } = new WebAPI();

        public DebugConfiguration DebugConfiguration { get; private set; }

        public ProjectsLibrary Projects { get; private set; }

        public WebsiteBuildingEngine WBE { get; private set; }

        /// <summary>
        /// The languages of the generated sites.
        /// </summary>
        public LanguagesLibrary Languages { get; private set; }

        public TemplatesLibrary Templates { get; private set; }

        public PluginAppsLibrary PluginApps { get; private set; }

        /// <summary>
        /// The image editor's presets.
        /// </summary>
        public NorroTor.BL.Project.Common.ImageEditorLibrary ImageEditorProperties { get; private set; }

        /// <summary>
        /// The arrow shapes of the tooltips.
        /// </summary>
        public NorroTor.BL.Project.Templates.Properties.TipArrowShapesLibrary TipArrowShapes { get; } = new NorroTor.BL.Project.Templates.Properties.TipArrowShapesLibrary();

        /// <summary>
        /// The cell formats kept for reuse.
        /// </summary>
        public CellFormatsLibrary CellFormats { get; private set; }

        public Libraries.Tip.TipsLibrary TipsLibrary { get; private set; }

        /// <summary>
        /// The currencies the shops can use.
        /// </summary>
        public CurrenciesLibrary Currencies { get; private set; }

        /// <summary>
        /// The state of the site the assistant is building.
        /// </summary>
        public MagicSiteInfoData MagicSiteInfo { get; set; } = new MagicSiteInfoData();

        /// <summary>
        /// Errors met while reading the configuration files; while any is listed the settings are
        /// not written back, so a damaged file is not overwritten.
        /// </summary>
        public List<string> ConfigError { get; private set; }

        /// <summary>
        /// Set while the editor closes.
        /// </summary>
        public bool ShuttingDown { get; set; }

        /// <summary>
        /// A project file given on the command line, to be opened once the editor has started.
        /// </summary>
        public string OpenFile { get; set; } = string.Empty;

        /// <summary>
        /// The opened project, or null.
        /// </summary>
        public InfoProject CurrentProject
        {
            get { return this.currentProject; }
            set { this.currentProject = value; }
        }

        /// <summary>
        /// Raised when a page was generated again (sender: the page).
        /// </summary>
        public event EventHandler OnPageUpdated;

        /// <summary>
        /// Raised when a generated file was written (sender: its path).
        /// </summary>
        public event EventHandler OnFileUpdated;

        internal void RaisePageUpdated(object page)
        {
            this.OnPageUpdated?.Invoke(page, EventArgs.Empty);
        }

        internal void RaiseFileUpdated(string path)
        {
            this.OnFileUpdated?.Invoke(path, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the global settings again from their file and hands them the signed-in user.
        /// </summary>
        public void LoadGlobalSettings(UserData userData)
        {
            this.GlobalSettings = this.ReadConfig(() => GeneralSettings.Load(GeneralSettings.GetDefaultPath()), () => this.GlobalSettings);
            this.GlobalSettings.UserData = userData;
        }

        /// <summary>
        /// Writes the global settings to their file.
        /// </summary>
        public void SaveSettings()
        {
            this.GlobalSettings.Save(GeneralSettings.GetDefaultPath());
        }

        /// <summary>
        /// Writes the site languages to the application data folder.
        /// </summary>
        public void SaveLanguages()
        {
            this.Languages.Save();
        }

        private static string ImageEditorPropertiesPath
        {
            get { return Path.Combine(AppData, "imageeditor.json"); }
        }

        /// <summary>
        /// Writes the image editor's presets to the application data folder.
        /// </summary>
        public void SaveImageEditorProperties()
        {
            File.WriteAllText(ImageEditorPropertiesPath, Newtonsoft.Json.JsonConvert.SerializeObject(this.ImageEditorProperties, Newtonsoft.Json.Formatting.Indented));
        }

        public void SaveCurrencies()
        {
            this.Currencies.Save();
        }

        public void SaveCellFormats()
        {
            this.CellFormats.Save();
        }

        /// <summary>
        /// The button styles are kept in the projects: no library of them is held here, so there
        /// is nothing to write.
        /// </summary>
        public void SaveButtons()
        {
        }

        public void SaveTips()
        {
            this.TipsLibrary.Save();
        }

        /// <summary>
        /// The templates library keeps each template on disk as it is added: nothing is pending.
        /// </summary>
        public void SaveTemplates()
        {
        }

        /// <summary>
        /// Makes the page <paramref name="pageId"/> the one the preview shows first and that the
        /// engine generates before the others.
        /// </summary>
        public void SetTopPage(int pageId, string url = null)
        {
            this.WBE.ElementOnTop.SetPage(pageId, url);
        }
    }
}
