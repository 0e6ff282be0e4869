using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.FileCreation.Sources
{
    /// <summary>
    /// The files of a project: each file added is copied into the project's sources folder and
    /// gets an id that the project's elements keep in their source containers.
    /// </summary>
    public partial class SourcesManager
    {
        private readonly object sync = new object();
        private readonly Dictionary<string, int> retained = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public SourcesManager() : this(Path.Combine(Path.GetTempPath(), "Sources_" + Guid.NewGuid().ToString("N")))
        {
        }

        public SourcesManager(string folder)
        {
            this.Folder = folder;
        }

        /// <summary>
        /// The folder that holds the copies of the sources.
        /// </summary>
        public string Folder { get; set; }

        public List<Source> Sources { get; set; } = new List<Source>();

        /// <summary>
        /// Other providers asked, in order, for ids this manager doesn't hold.
        /// </summary>
        [JsonIgnore]
        public List<ISourceProvider> ExtraSourceProviders { get; } = new List<ISourceProvider>();

        /// <summary>
        /// The folder of the files shipped with the editor (images, arrows ...), with a trailing
        /// separator.
        /// </summary>
        public static string LibraryPath()
        {
            return Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "Library") + Path.DirectorySeparatorChar;
        }

        public Source GetSourceByID(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            lock (this.sync)
            {
                Source source = this.Sources.FirstOrDefault(s => s.ID == id);
                if (source != null)
                {
                    return source;
                }
            }
            foreach (ISourceProvider provider in this.ExtraSourceProviders.ToList())
            {
                ISource found = provider.GetSourceByID(id);
                if (found != null)
                {
                    return found as Source ?? new Source { ID = found.ID, OriginalPath = found.OriginalPath, RealPath = found.RealPath };
                }
            }
            return null;
        }

        /// <summary>
        /// The source a reference names: an id, or else the original path of a source.
        /// </summary>
        public Source GetSourceByRef(string reference)
        {
            if (Source.IsSourceID(reference))
            {
                return this.GetSourceByID(reference);
            }
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }
            lock (this.sync)
            {
                return this.Sources.FirstOrDefault(s => string.Equals(s.OriginalPath, reference, StringComparison.OrdinalIgnoreCase));
            }
        }

        public SourceContainer CreateEmptySourceContainer()
        {
            return new SourceContainer();
        }

        /// <summary>
        /// A container for <paramref name="pathOrId"/>: an id is kept as it is, a file is added
        /// (once: a file already added gives its source).
        /// </summary>
        public SourceContainer GetSourceContainer(string pathOrId)
        {
            if (Source.IsSourceID(pathOrId))
            {
                return new SourceContainer(pathOrId);
            }
            if (string.IsNullOrEmpty(pathOrId))
            {
                return this.CreateEmptySourceContainer();
            }
            Source existing = this.GetSourceByRef(pathOrId);
            return existing != null ? new SourceContainer(existing.ID) : this.CreateSourceContainer(pathOrId);
        }

        /// <summary>
        /// Adds the file <paramref name="path"/> as a new source and returns a container for it.
        /// </summary>
        public SourceContainer CreateSourceContainer(string path)
        {
            Source source = new Source { ID = Source.NewID(), OriginalPath = path, LastEdit = DateTime.Now };
            source.RealPath = this.CopyIn(source.ID, path);
            lock (this.sync)
            {
                this.Sources.Add(source);
            }
            return new SourceContainer(source.ID);
        }

        /// <summary>
        /// Adds <paramref name="source"/> (its file copied in) unless a source of its id is
        /// already there.
        /// </summary>
        public void Register(Source source)
        {
            lock (this.sync)
            {
                if (this.Sources.Any(s => s.ID == source.ID))
                {
                    return;
                }
            }
            Source added = (Source)source.Clone();
            added.RealPath = this.CopyIn(added.ID, source.RealPath ?? source.OriginalPath);
            lock (this.sync)
            {
                this.Sources.Add(added);
            }
        }

        /// <summary>
        /// Adds a file of the editor's library, given relative to <see cref="LibraryPath"/>.
        /// </summary>
        public SourceContainer Add(string libraryRelativePath)
        {
            string path = Path.Combine(LibraryPath(), libraryRelativePath.Replace('\\', Path.DirectorySeparatorChar));
            return this.GetSourceContainer(path);
        }

        /// <summary>
        /// Puts a source back (after an undo), its file taken from <paramref name="path"/>.
        /// </summary>
        public void Restore(Source source, string path)
        {
            if (source == null)
            {
                return;
            }
            Source restored = (Source)source.Clone();
            restored.RealPath = this.CopyIn(restored.ID, path);
            lock (this.sync)
            {
                this.Sources.RemoveAll(s => s.ID == restored.ID);
                this.Sources.Add(restored);
            }
        }

        /// <summary>
        /// Keeps <paramref name="path"/> from being removed until the retention is disposed.
        /// </summary>
        public SourceFileRetention RetainFile(string path)
        {
            lock (this.sync)
            {
                this.retained.TryGetValue(path ?? string.Empty, out int count);
                this.retained[path ?? string.Empty] = count + 1;
            }
            return new SourceFileRetention(this, path ?? string.Empty);
        }

        /// <summary>
        /// True while a retention holds <paramref name="path"/>.
        /// </summary>
        public bool IsRetained(string path)
        {
            lock (this.sync)
            {
                return this.retained.ContainsKey(path ?? string.Empty);
            }
        }

        private void Release(string path)
        {
            lock (this.sync)
            {
                if (this.retained.TryGetValue(path, out int count))
                {
                    if (count <= 1)
                    {
                        this.retained.Remove(path);
                    }
                    else
                    {
                        this.retained[path] = count - 1;
                    }
                }
            }
        }

        private string CopyIn(string id, string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return path;
            }
            Directory.CreateDirectory(this.Folder);
            string target = Path.Combine(this.Folder, id + Path.GetExtension(path));
            File.Copy(path, target, true);
            return target;
        }

        /// <summary>
        /// Makes <paramref name="folder"/> the sources folder: the copies kept elsewhere (e.g. in
        /// the temporary folder of a project not saved yet) are copied there.
        /// </summary>
        public void MoveTo(string folder)
        {
            lock (this.sync)
            {
                if (string.Equals(Path.GetFullPath(this.Folder), Path.GetFullPath(folder), StringComparison.Ordinal))
                {
                    return;
                }
                this.Folder = folder;
                foreach (Source source in this.Sources)
                {
                    if (!string.IsNullOrEmpty(source.RealPath) && File.Exists(source.RealPath) && !string.Equals(Path.GetDirectoryName(Path.GetFullPath(source.RealPath)), Path.GetFullPath(folder), StringComparison.Ordinal))
                    {
                        source.RealPath = this.CopyIn(source.ID, source.RealPath);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the list of sources to <paramref name="path"/>.
        /// </summary>
        public void Save(IFileSystem fileSystem, string path)
        {
            string folder = fileSystem.Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder))
            {
                fileSystem.Directory.CreateDirectory(folder);
            }
            lock (this.sync)
            {
                fileSystem.File.WriteAllText(path, JsonConvert.SerializeObject(this.Sources, Formatting.Indented));
            }
        }

        /// <summary>
        /// Reads the list of sources written by <see cref="Save"/>; the copies are in
        /// <paramref name="folder"/>.
        /// </summary>
        public static SourcesManager Load(IFileSystem fileSystem, string path, string folder)
        {
            SourcesManager manager = new SourcesManager(folder);
            if (fileSystem.File.Exists(path))
            {
                manager.Sources = JsonConvert.DeserializeObject<List<Source>>(fileSystem.File.ReadAllText(path)) ?? new List<Source>();
            }
            return manager;
        }

        /// <summary>
        /// Holds a file retained by <see cref="RetainFile"/>.
        /// </summary>
        public sealed class SourceFileRetention : IDisposable
        {
            private readonly SourcesManager owner;
            private readonly string path;
            private bool released;

            internal SourceFileRetention(SourcesManager owner, string path)
            {
                this.owner = owner;
                this.path = path;
            }

            /// <summary>
            /// True once the copy of the retained file is done.
            /// </summary>
            public bool Completed { get; private set; }

            public bool Succeeded { get; private set; }

            /// <summary>
            /// Notes that the copy of the retained file ended (<paramref name="success"/>).
            /// </summary>
            public void CompleteCopy(bool success)
            {
                this.Completed = true;
                this.Succeeded = success;
            }

            public void Dispose()
            {
                if (!this.released)
                {
                    this.released = true;
                    this.owner.Release(this.path);
                }
            }
        }
    }
}
