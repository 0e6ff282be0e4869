using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace NorroTor.BL.Project.Files
{
    /// <summary>
    /// The files the project's site is made of, by name, each marked when it must be written
    /// again; the export writes the marked ones.
    /// </summary>
    public class ProjectFiles
    {
        /// <summary>The file in the project's folder that keeps the list.</summary>
        public const string ListFileName = "files.json";

        private readonly Dictionary<string, FileGenerator> generators = new Dictionary<string, FileGenerator>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The folder Save writes the list to (none: nothing is written).</summary>
        public string Folder { get; set; }

        public IEnumerable<FileGenerator> Generators
        {
            get { return generators.Values.ToList(); }
        }

        /// <summary>The files still to be written.</summary>
        public IEnumerable<FileGenerator> Pending
        {
            get { return generators.Values.Where(g => g.NeedsUpdate).ToList(); }
        }

        public bool Contains(string fileName)
        {
            return fileName != null && generators.ContainsKey(fileName);
        }

        /// <summary>
        /// Adds the file (or takes the one of the same name) and marks it to be written; 'force'
        /// marks it even when it was there already; pageID ties it to a page (-2: to none).
        /// </summary>
        public void Generate(FileGenerator generator, bool force, int pageID)
        {
            if (generator == null || string.IsNullOrEmpty(generator.FileName))
                return;
            FileGenerator existing;
            if (generators.TryGetValue(generator.FileName, out existing))
            {
                if (force || pageID != existing.PageID)
                    existing.NeedsUpdate = true;
                existing.PageID = pageID;
                return;
            }
            generator.PageID = pageID;
            generator.NeedsUpdate = true;
            generators[generator.FileName] = generator;
        }

        public bool Remove(string fileName)
        {
            return fileName != null && generators.Remove(fileName);
        }

        public void RemoveAll(Func<FileGenerator, bool> condition)
        {
            foreach (var generator in generators.Values.Where(condition).ToList())
                generators.Remove(generator.FileName);
        }

        /// <summary>Marks every file to be written again; 'publicOnly' marks only the site's public files.</summary>
        public void Rebuild(bool publicOnly)
        {
            foreach (var generator in generators.Values)
            {
                if (!publicOnly || generator.IsPublic)
                    generator.NeedsUpdate = true;
            }
        }

        /// <summary>Writes the list of files and which of them are still to be written to the project's folder.</summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(Folder) || !Directory.Exists(Folder))
                return;
            var list = generators.Values.Select(g => new { g.FileName, g.IsPublic, g.PageID, g.NeedsUpdate }).ToList();
            File.WriteAllText(Path.Combine(Folder, ListFileName), JsonConvert.SerializeObject(list, Formatting.Indented));
        }
    }
}
