using System.IO;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Settings
{
    /// <summary>
    /// Debug switches and the addresses of the online services, read from an optional JSON file in
    /// the application data folder. The services' own servers can't be reached from here: every
    /// address defaults to <see cref="ServiceBaseUrl"/>, a local address (127.0.0.1), where no
    /// service answers, so the callers take their "not signed in"/offline paths.
    /// </summary>
    public class DebugConfiguration
    {
        public const string FileName = "debug.json";

        public bool DebugMode { get; set; }

        public bool HideUIInfo { get; set; }

        public bool HideBrowserDebug { get; set; } = true;

        public bool HidePAConsole { get; set; } = true;

        public bool DisablePluginAppAutoUpdate { get; set; } = true;

        public string CircuitOverride { get; set; }

        public bool DisableForbiddenPreviewConversion { get; set; }

        public bool HeightsDebug { get; set; }

        public bool SourcesDebug { get; set; }

        public string HeightRenderingsFolder { get; set; }

        public bool TemplateImportDebug { get; set; }

        public string MessageToUser { get; set; }

        public BLManager.EndpointType Environment { get; set; }

        /// <summary>
        /// Where the online services are asked; a local address by default.
        /// </summary>
        public string ServiceBaseUrl { get; set; } = "http://127.0.0.1/";

        public string ApiEndpointCustomUrl { get; set; }

        public string HelpCenterCustomUrl { get; set; }

        public string HelpCustomUrl { get; set; }

        public string RegistrationPageCustomUrl { get; set; }

        public string NewProjectPageCustomUrl { get; set; }

        public string StartPageCustomUrl { get; set; }

        public string WebUICustomUrl { get; set; }

        public QuickStartSetting QuickStartSetting { get; set; } = new QuickStartSetting();

        public string GetApiEndpointUrl()
        {
            return this.Pick(this.ApiEndpointCustomUrl, "api/");
        }

        public string GetHelpCenterUrl()
        {
            return this.Pick(this.HelpCenterCustomUrl, "help/");
        }

        public string GetRegistrationPageUrl()
        {
            return this.Pick(this.RegistrationPageCustomUrl, "registration/");
        }

        public string GetNewProjectPageUrl()
        {
            return this.Pick(this.NewProjectPageCustomUrl, "newproject/");
        }

        public string GetStartPageUrl()
        {
            return this.Pick(this.StartPageCustomUrl, "start/");
        }

        public string GetWebUIUrl()
        {
            return this.Pick(this.WebUICustomUrl, string.Empty);
        }

        private string Pick(string custom, string path)
        {
            if (!string.IsNullOrEmpty(custom))
            {
                return custom;
            }
            string root = this.ServiceBaseUrl ?? string.Empty;
            return (root.EndsWith("/") ? root : root + "/") + path;
        }

        /// <summary>
        /// Reads the configuration from <paramref name="path"/>; a missing file gives the defaults.
        /// </summary>
        public static DebugConfiguration Load(string path)
        {
            if (!File.Exists(path))
            {
                return new DebugConfiguration();
            }
            return JsonConvert.DeserializeObject<DebugConfiguration>(File.ReadAllText(path)) ?? new DebugConfiguration();
        }
    }

    /// <summary>
    /// A project set up at start for tests (debug configuration).
    /// </summary>
    public class QuickStartSetting
    {
        public bool Enabled { get; set; }

        public string ProjectPath { get; set; }

        public string WebsiteUrl { get; set; }

        public string AdminPassword { get; set; }

        public string CommonEmailAddress { get; set; }

        public QuickStartDatabase Database { get; set; } = new QuickStartDatabase();

        public QuickStartFtp Ftp { get; set; } = new QuickStartFtp();
    }

    public class QuickStartDatabase
    {
        public string DatabaseName { get; set; }

        public string Host { get; set; }

        public string User { get; set; }

        public override string ToString()
        {
            return $"{this.User}@{this.Host}/{this.DatabaseName}";
        }
    }

    public class QuickStartFtp
    {
        public string Type { get; set; }

        public string Host { get; set; } = "127.0.0.1";

        public int Port { get; set; } = 21;

        public string User { get; set; }

        public string Folder { get; set; }

        public int MaxConnections { get; set; } = 1;

        public override string ToString()
        {
            return $"{this.Type}://{this.User}@{this.Host}:{this.Port}/{this.Folder}";
        }
    }
}
