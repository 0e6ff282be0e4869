using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace NorroTor.Core.Settings
{
    /// <summary>
    /// What the licence file on this machine says, for the diagnostics window: the licence
    /// channels ("begin", "start" ...) and the editions each covers. It only reads; it grants
    /// nothing.
    /// </summary>
    public class LicenceData
    {
        public LicenceData()
        {
            Channels = new Dictionary<string, List<string>>();
            FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Helpers.Application.ProductName, "licence.json");
        }

        /// <summary>
        /// The licence file: a JSON object whose "channels" maps each channel to its editions.
        /// </summary>
        public string FilePath { get; set; }

        public Dictionary<string, List<string>> Channels { get; private set; }

        /// <summary>
        /// Reads the licence file again; no file, or one that can't be read, leaves no channels.
        /// </summary>
        public void UpdateLicenceData()
        {
            Channels.Clear();
            if (!File.Exists(FilePath))
            {
                return;
            }
            try
            {
                JObject channels = JObject.Parse(File.ReadAllText(FilePath))["channels"] as JObject;
                if (channels != null)
                {
                    foreach (KeyValuePair<string, JToken> channel in channels)
                    {
                        Channels[channel.Key] = channel.Value.Values<string>().ToList();
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is Newtonsoft.Json.JsonException || ex is InvalidCastException || ex is UnauthorizedAccessException)
            {
                Helpers.Log.Add(ex, Helpers.Log.LogLevel.Warning);
                Channels.Clear();
            }
        }
    }
}
