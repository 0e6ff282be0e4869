using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Libraries.Tip
{
    /// <summary>
    /// A help tip: a title, the page it links to, and its tags.
    /// </summary>
    public class Tip
    {
        public string Category { get; set; }

        public string Subcategory { get; set; }

        public string Title { get; set; }

        public string Url { get; set; }

        public List<string> Tags { get; set; } = new List<string>();
    }

    /// <summary>
    /// The tips shown beside the panes, read from a file of the application data folder (the
    /// online tips service can't be reached, so the file holds what was put there; none by
    /// default).
    /// </summary>
    public class TipsLibrary
    {
        private readonly string path;
        private readonly List<Tip> tips;

        public TipsLibrary(string path)
        {
            this.path = path;
            this.tips = File.Exists(path) ? JsonConvert.DeserializeObject<List<Tip>>(File.ReadAllText(path)) ?? new List<Tip>() : new List<Tip>();
        }

        /// <summary>
        /// The tips of a category and subcategory; null when there are none.
        /// </summary>
        public List<Tip> Get(string category, string subcategory)
        {
            List<Tip> found = this.tips.Where(t => string.Equals(t.Category, category, StringComparison.OrdinalIgnoreCase) && (string.IsNullOrEmpty(subcategory) || string.Equals(t.Subcategory, subcategory, StringComparison.OrdinalIgnoreCase))).ToList();
            return found.Count > 0 ? found : null;
        }

        /// <summary>
        /// Writes the tips to their file (none for tips read from a damaged file).
        /// </summary>
        public void Save()
        {
            if (this.path == null)
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(this.path));
            File.WriteAllText(this.path, JsonConvert.SerializeObject(this.tips, Formatting.Indented));
        }
    }
}
