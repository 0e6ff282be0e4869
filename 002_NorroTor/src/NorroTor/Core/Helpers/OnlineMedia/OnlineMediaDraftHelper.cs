using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NorroTor.BL;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;

namespace NorroTor.Core.Helpers.OnlineMedia
{
    /// <summary>
    /// Finds the online media drafts (watermarked previews of stock items) that the open project
    /// uses, and puts the full files in their place once they are downloaded. A draft is a source
    /// whose original file lies in <see cref="DraftsFolder"/> and is named "provider_id.ext".
    /// </summary>
    public static class OnlineMediaDraftHelper
    {
        /// <summary>
        /// The folder the online media picker saves drafts in.
        /// </summary>
        public static string DraftsFolder { get; set; } = Path.Combine(Path.GetTempPath(), "OnlineMedia", "Drafts");

        /// <summary>
        /// The key of the draft a file is, or null when it is not a draft.
        /// </summary>
        public static OnlineMediaKey GetDraftKey(string path)
        {
            try
            {
                string folder = string.IsNullOrEmpty(path) ? null : Path.GetDirectoryName(path);
                if (string.IsNullOrEmpty(folder) || !string.Equals(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar), Path.GetFullPath(DraftsFolder).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is NotSupportedException || ex is PathTooLongException)
            {
                // Not a local file path (e.g. an address): not a draft.
                return null;
            }
            string name = Path.GetFileNameWithoutExtension(path);
            int separator = name.IndexOf('_');
            return separator <= 0 || separator == name.Length - 1 ? null : new OnlineMediaKey(name.Substring(0, separator), name.Substring(separator + 1));
        }

        /// <summary>
        /// The drafts the project uses: each draft's key with the ids of the sources that use it.
        /// </summary>
        public static Dictionary<OnlineMediaKey, List<string>> GetUsedDrafts(InfoProject project)
        {
            Dictionary<OnlineMediaKey, List<string>> drafts = new Dictionary<OnlineMediaKey, List<string>>();
            SourcesManager sources = project == null ? null : SourcesManagerProvider.SourcesManager;
            if (sources == null)
            {
                return drafts;
            }
            foreach (Source source in sources.Sources.ToList())
            {
                OnlineMediaKey key = GetDraftKey(source.OriginalPath);
                if (key == null)
                {
                    continue;
                }
                List<string> ids;
                if (!drafts.TryGetValue(key, out ids))
                {
                    ids = new List<string>();
                    drafts.Add(key, ids);
                }
                ids.Add(source.ID);
            }
            return drafts;
        }

        /// <summary>
        /// Gives each source that uses a draft the downloaded full file of its item; drafts whose
        /// item was not downloaded stay as they are.
        /// </summary>
        public static void ReplaceDrafts(InfoProject project, Dictionary<OnlineMediaKey, List<string>> usedDrafts, Dictionary<OnlineMediaKey, string> mediaPaths)
        {
            SourcesManager sources = project == null ? null : SourcesManagerProvider.SourcesManager;
            if (sources == null || usedDrafts == null || mediaPaths == null)
            {
                return;
            }
            foreach (KeyValuePair<OnlineMediaKey, string> media in mediaPaths)
            {
                List<string> ids;
                if (!usedDrafts.TryGetValue(media.Key, out ids) || !File.Exists(media.Value))
                {
                    continue;
                }
                foreach (string id in ids)
                {
                    Source source = sources.GetSourceByID(id);
                    if (source == null)
                    {
                        continue;
                    }
                    Source replaced = (Source)source.Clone();
                    replaced.OriginalPath = media.Value;
                    replaced.LastEdit = DateTime.Now;
                    sources.Restore(replaced, media.Value);
                }
            }
        }
    }
}
