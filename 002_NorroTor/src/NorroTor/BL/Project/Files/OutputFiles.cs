using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using NorroTor.BL.Project.Storage.Helpers;

namespace NorroTor.BL.Project.Files
{
    /// <summary>
    /// The files the export writes for each part of the project (object, format, link ...): one
    /// per file the part refers to, kept beside the part while it lives.
    /// </summary>
    public static class OutputFiles
    {
        private static readonly ConditionalWeakTable<object, List<FileGenerator>> Generators = new ConditionalWeakTable<object, List<FileGenerator>>();

        /// <summary>The part's files (none before Generate).</summary>
        public static IReadOnlyList<FileGenerator> Get(object owner)
        {
            List<FileGenerator> list;
            return owner != null && Generators.TryGetValue(owner, out list) ? list : new List<FileGenerator>();
        }

        /// <summary>Makes the part's list again: one file per file reference it holds, tied to the page (-2: none).</summary>
        public static void Generate(object owner, int pageID = -2)
        {
            if (owner == null)
                return;
            var list = SourceContainerWalker.FindAll(owner)
                .Where(c => !c.IsEmpty)
                .Select(c => new FileGenerator(c.SourceId, false) { PageID = pageID })
                .ToList();
            Generators.Remove(owner);
            Generators.Add(owner, list);
        }

        /// <summary>Marks the part's files to be written again.</summary>
        public static void Update(object owner)
        {
            foreach (var generator in Get(owner))
                generator.NeedsUpdate = true;
        }

        public static void Remove(object owner)
        {
            if (owner != null)
                Generators.Remove(owner);
        }
    }
}
