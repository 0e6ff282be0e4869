/*
 * Copies elements of type T into a keyed clipboard cache as XML text and rebuilds them on paste.
 * Each copied element's state is bundled in a ClipboardPair with serializable copies of every
 * source the SourcesManager holds at copy time. All of this goes through one shared XmlSerializer.
 * On paste, the pair is added to the manager's extra source providers just while the state creates
 * the object, and a clone of that object is returned. Paste gives default(T) for an unknown key,
 * and PasteMany gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Storage;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;
using NorroTor.Core.Helpers;

namespace X5.UI.ProjectManageCommands
{
    public sealed class ElementClipboard<T> where T : IStateful<T>, ICloneable
    {
        private ClipboardManager clipboard;
        private XmlSerializer serializer;
        private readonly string separator;
        /// <summary>
        /// The serializer is built once with all known state types, so State&lt;T&gt; values
        /// holding derived state types can be written and read back. Extra types are appended only
        /// when a non-empty array is passed.
        /// </summary>
        public ElementClipboard(Type[] extraStateTypes = null)
        {
            var allTypes = TypeHelper.GetStatesTypes(false);

            if (extraStateTypes != null && extraStateTypes.Length > 0)
                allTypes = allTypes.Concat(extraStateTypes).ToArray();

            clipboard = new ClipboardManager();
            serializer = new XmlSerializer(typeof(ClipboardPair), allTypes);
            // This fixed marker goes between the XML documents that CopyMany joins and is what
            // PasteMany splits on. It must never occur inside the serialized XML.
            separator = "---------4rDwKIy9a9b0v57AQZsc---------";
        }

        public void Copy(string key, T element, SourcesManager sourcesManager)
        {
            var clp = new ClipboardPair(sourcesManager, element);
            var strBldr = new StringBuilder();

            using (var writer = new StringWriter(strBldr))
            {
                serializer.Serialize(writer, clp);
            }

            clipboard.UpdateCache(key, strBldr.ToString());
        }

        public T Paste(string key, SourcesManager sourcesManager)
        {
            if (clipboard.EntryExists(key))
            {
                var clpData = clipboard.GetCachedEntry(key);
                ClipboardPair clp;
                using (var reader = new StringReader(clpData))
                {
                    clp = serializer.Deserialize(reader) as ClipboardPair;
                }
                // Registering the pair first lets the copied sources be looked up by ID through
                // GetSourceByID while CreateObject runs. It is removed again straight after, so
                // the snapshot is only used for this one paste.
                sourcesManager.ExtraSourceProviders.Add(clp);
                var newCL = clp.PastedElementState.CreateObject();
                sourcesManager.ExtraSourceProviders.Remove(clp);
                // The caller gets a clone of the rebuilt object, not the object CreateObject
                // returned.
                return (T)newCL.Clone();
            }

            return default(T);
        }

        public void CopyMany(string key, ICollection<T> element, SourcesManager sourcesManager)
        {
            var strBldr = new StringBuilder();
            using (var writer = new StringWriter(strBldr))
            {
                foreach (var t in element)
                {
                    var clp = new ClipboardPair(sourcesManager, t);
                    serializer.Serialize(writer, clp);
                    // The marker also follows the last document. For two elements the text is
                    // "xml1 SEP xml2 SEP", and splitting gives "xml1", "xml2" and an empty
                    // trailing piece. An empty collection stores an empty string.
                    strBldr.Append(this.separator);
                }
            }

            clipboard.UpdateCache(key, strBldr.ToString());
        }

        public ICollection<T> PasteMany(string key, SourcesManager sourcesManager)
        {
            var result = new List<T>();
            if (clipboard.EntryExists(key))
            {
                var clpCollectionData = clipboard.GetCachedEntry(key);
                // RemoveEmptyEntries drops the empty piece after the final marker, so an empty
                // stored string yields no entries and the result list stays empty.
                foreach (var clpData in clpCollectionData.Split(new[] { this.separator }, StringSplitOptions.RemoveEmptyEntries))
                {
                    ClipboardPair clp;
                    using (var reader = new StringReader(clpData))
                    {
                        clp = serializer.Deserialize(reader) as ClipboardPair;
                    }

                    sourcesManager.ExtraSourceProviders.Add(clp);
                    var newCL = clp.PastedElementState.CreateObject();
                    sourcesManager.ExtraSourceProviders.Remove(clp);
                    result.Add((T)newCL.Clone());
                }
            }
            return result;
        }

        /// <summary>
        /// A null or empty key gives false without touching the cache. Any exception from the
        /// lookup is logged as fatal and also gives false.
        /// </summary>
        public bool CanPaste(string key)
        {
            try
            {
                if (string.IsNullOrEmpty(key))
                    return false;

                return this.clipboard.EntryExists(key);
            }
            catch (Exception exc)
            {
                Log.Add(exc, Log.LogLevel.FATAL);
            }
            return false;
        }

        /// <summary>
        /// Serializable carrier of one element's state plus a snapshot of the sources.
        /// XmlSerializer needs the parameterless constructor and the public read-write properties.
        /// </summary>
        public sealed class ClipboardPair : ISourceProvider
        {
            private List<SurrogateSource> sources;
            private State<T> pastedElementState;

            public ClipboardPair()
            {
                Sources = new List<SurrogateSource>();
                PastedElementState = null;
            }

            public ClipboardPair(SourcesManager sourcesManager, IStateful<T> element) : this()
            {
                PastedElementState = element.GetState();
                foreach (var s in sourcesManager.Sources)
                {
                    Sources.Add(new SurrogateSource(s));
                }
            }

            public List<SurrogateSource> Sources
            {
                get { return this.sources; }
                set { this.sources = value; }
            }

            public State<T> PastedElementState
            {
                get { return this.pastedElementState; }
                set { this.pastedElementState = value; }
            }

            /// <summary>
            /// Linear search that returns the first surrogate whose ID matches, or null when none
            /// does. The static Equals also accepts null IDs.
            /// </summary>
            public ISource GetSourceByID(string id)
            {
                foreach (var src in Sources)
                {
                    if (Equals(src.ID, id))
                        return src;
                }
                return null;
            }
        }

        /// <summary>
        /// Plain data copy of a Source's ID and two paths that XmlSerializer can round-trip. Each
        /// value defaults to an empty string until set.
        /// </summary>
        public sealed class SurrogateSource : ISource
        {
            private string id;
            private string originalPath;
            private string realPath;
            public SurrogateSource()
            {
                ID = string.Empty;
                OriginalPath = string.Empty;
                RealPath = string.Empty;
            }

            public SurrogateSource(Source src) : this()
            {
                ID = src.ID;
                OriginalPath = src.OriginalPath;
                RealPath = src.RealPath;
            }

            public string ID
            {
                get { return this.id; }
                set { this.id = value; }
            }

            public string OriginalPath
            {
                get { return this.originalPath; }
                set { this.originalPath = value; }
            }

            public string RealPath
            {
                get { return this.realPath; }
                set { this.realPath = value; }
            }
        }
    }
}
