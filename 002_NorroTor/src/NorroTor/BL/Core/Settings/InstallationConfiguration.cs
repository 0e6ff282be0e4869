using System.IO;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Settings
{
    /// <summary>
    /// What the installer wrote next to the editor: the sales circuit, the referrer and the
    /// installed version. A missing file gives empty values.
    /// </summary>
    public class InstallationConfiguration
    {
        public const string FileName = "installation.json";

        public string Wsx5Circuit { get; set; } = string.Empty;

        public string Referrer { get; set; } = string.Empty;

        public string Version { get; set; } = string.Empty;

        public static InstallationConfiguration Load(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    return JsonConvert.DeserializeObject<InstallationConfiguration>(File.ReadAllText(path)) ?? new InstallationConfiguration();
                }
            }
            catch (JsonException)
            {
            }
            return new InstallationConfiguration();
        }
    }
}
