using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// Fetches the TrueType files of a Google font chosen in the font selector page, and writes the
    /// CSS import the pages use for it. Variants are named as Google names them: "regular",
    /// "italic", "700", "700italic"; only those four map to the editor's styles.
    /// </summary>
    public class GoogleFonts
    {
        private const string CssApi = "https://fonts.googleapis.com/css?family=";

        public event EventHandler DownloadStarted;

        /// <summary>
        /// Raised after each file with the percentage done.
        /// </summary>
        public event EventHandler<int> DownloadProgress;

        public event EventHandler DownloadFinished;

        /// <summary>
        /// The folder the files are saved in.
        /// </summary>
        public string DownloadFolder { get; set; } = Path.Combine(Path.GetTempPath(), "GoogleFonts");

        /// <summary>
        /// Maps a Google variant name to a style; null for weights the editor has no style for.
        /// </summary>
        public static FontStyle? StyleOfVariant(string variant)
        {
            switch ((variant ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "regular":
                case "400":
                    return FontStyle.Regular;
                case "italic":
                case "400italic":
                    return FontStyle.Italic;
                case "700":
                    return FontStyle.Bold;
                case "700italic":
                    return FontStyle.Bold | FontStyle.Italic;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Downloads the files (variant name to URL) of the variants that map to a style; returns
        /// the saved file of each style. A file that fails is left out.
        /// </summary>
        public Task<Dictionary<FontStyle, string>> DownloadTTF(Dictionary<string, string> files)
        {
            return Task.Run(delegate
            {
                Dictionary<FontStyle, string> result = new Dictionary<FontStyle, string>();
                List<KeyValuePair<string, string>> wanted = files.Where(f => StyleOfVariant(f.Key).HasValue).ToList();
                DownloadStarted?.Invoke(this, EventArgs.Empty);
                try
                {
                    Directory.CreateDirectory(DownloadFolder);
                    int done = 0;
                    foreach (KeyValuePair<string, string> file in wanted)
                    {
                        FontStyle style = StyleOfVariant(file.Key).Value;
                        string path = Path.Combine(DownloadFolder, Helper.RemoveInvalidFileNameChars(Path.GetFileName(new Uri(file.Value).LocalPath)));
                        try
                        {
                            using (WebClient client = new WebClient())
                            {
                                client.DownloadFile(file.Value, path);
                            }
                            result[style] = path;
                        }
                        catch (WebException ex)
                        {
                            Log.Add(ex, Log.LogLevel.Warning);
                        }
                        done++;
                        DownloadProgress?.Invoke(this, done * 100 / wanted.Count);
                    }
                }
                finally
                {
                    DownloadFinished?.Invoke(this, EventArgs.Empty);
                }
                return result;
            });
        }

        /// <summary>
        /// The CSS import of the family with the given variants.
        /// </summary>
        public string CSSImport(string family, List<string> variants)
        {
            string weights = string.Join(",", variants ?? new List<string>());
            return "@import url('" + CssApi + Uri.EscapeDataString(family ?? string.Empty).Replace("%20", "+") + (weights.Length > 0 ? ":" + weights : string.Empty) + "');";
        }
    }
}
