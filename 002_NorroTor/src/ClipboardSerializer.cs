/*
 * Copies stateful objects to and from a clipboard store as XML text. Each object is wrapped in a
 * ClipboardPair that holds its captured state and a snapshot of every source the SourcesManager
 * knows, so a pasted object can resolve its source IDs through the pair. On load, the pair is
 * registered as an extra source provider only while the state rebuilds the object, and a clone of
 * the result is returned. SaveMany joins several pairs with a separator that LoadMany splits on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;
using NorroTor.Core.Helpers;
using NorroTor.UI;

/// <summary>
/// T must both expose its state and be cloneable: loading rebuilds the object from its
/// State&lt;T&gt; and then hands back a Clone of it.
/// </summary>
public sealed class ClipboardSerializer<T> where T : IStateful<T>, ICloneable {
    private ClipboardStore clipboard;
    private XmlSerializer serializer;
    private readonly string separator;
    /// <summary>
    /// The serializer is given every state type plus any extra types, because XmlSerializer can
    /// only write and read derived types it was told about when it was built.
    /// </summary>
    public ClipboardSerializer(Type[] extraTypes = null) {
        Type[] types = TypeHelper.GetStatesTypes(false);
        if (extraTypes != null && extraTypes.Length != 0) {
            types = types.Concat(extraTypes).ToArray();
        }
        clipboard = new ClipboardStore();
        serializer = new XmlSerializer(typeof(ClipboardPair), types);
        // The separator text comes from StringResolver and must never occur inside serialized XML,
        // or LoadMany would cut one pair into two pieces.
        separator = StringResolver.GetString(1998642933);
    }
    /// <summary>
    /// Replaces whatever the store held under format with a single pair.
    /// </summary>
    public void Save(string format, T item, SourcesManager sourcesManager) {
        ClipboardPair pair = new ClipboardPair(sourcesManager, item);
        StringBuilder builder = new StringBuilder();
        using (StringWriter writer = new StringWriter(builder)) {
            serializer.Serialize(writer, pair);
        }
        clipboard.SetData(format, builder.ToString());
    }
    /// <summary>
    /// Returns default(T) when nothing is stored under format.
    /// </summary>
    public T Load(string format, SourcesManager sourcesManager) {
        if (clipboard.HasData(format)) {
            string data = clipboard.GetData(format);
            ClipboardPair pair;
            using (StringReader reader = new StringReader(data)) {
                pair = serializer.Deserialize(reader) as ClipboardPair;
            }
            // The pair is registered only around CreateObject, so source lookups made while
            // rebuilding can reach the pair's surrogate sources; it is removed right afterwards so
            // it does not keep answering lookups.
            sourcesManager.ExtraSourceProviders.Add(pair);
            T item = pair.PastedElementState.CreateObject();
            sourcesManager.ExtraSourceProviders.Remove(pair);
            return (T)item.Clone();
        }
        return default(T);
    }
    /// <summary>
    /// The writer writes into builder, and the separator is appended to that same builder after
    /// each pair, so two items give "A", separator, "B", separator; an empty collection stores an
    /// empty string.
    /// </summary>
    public void SaveMany(string format, ICollection<T> items, SourcesManager sourcesManager) {
        StringBuilder builder = new StringBuilder();
        using (StringWriter writer = new StringWriter(builder)) {
            foreach (T item in items) {
                ClipboardPair pair = new ClipboardPair(sourcesManager, item);
                serializer.Serialize(writer, pair);
                builder.Append(separator);
            }
        }
        clipboard.SetData(format, builder.ToString());
    }
    public ICollection<T> LoadMany(string format, SourcesManager sourcesManager) {
        List<T> result = new List<T>();
        if (clipboard.HasData(format)) {
            // RemoveEmptyEntries drops the empty piece after the trailing separator, so two saved
            // items yield exactly two parts.
            foreach (string part in clipboard.GetData(format).Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries)) {
                ClipboardPair pair;
                using (StringReader reader = new StringReader(part)) {
                    pair = serializer.Deserialize(reader) as ClipboardPair;
                }
                sourcesManager.ExtraSourceProviders.Add(pair);
                T item = pair.PastedElementState.CreateObject();
                sourcesManager.ExtraSourceProviders.Remove(pair);
                result.Add((T)item.Clone());
            }
        }
        return result;
    }
    /// <summary>
    /// Returns false for a null or empty format, and also when the store throws, logging the
    /// exception as a warning instead of letting it propagate.
    /// </summary>
    public bool Exists(string format) {
        try {
            if (!string.IsNullOrEmpty(format)) {
                return clipboard.HasData(format);
            }
        } catch (Exception ex) {
            Log.Add(ex, Log.LogLevel.Warning);
        }
        return false;
    }
    /// <summary>
    /// Plain copy of a Source's three strings; the parameterless constructor, which XmlSerializer
    /// needs, starts every field as an empty string rather than null.
    /// </summary>
    public sealed class SurrogateSource : ISource {
        private string id;
        private string originalPath;
        private string realPath;
        public SurrogateSource() {
            ID = string.Empty;
            OriginalPath = string.Empty;
            RealPath = string.Empty;
        }
        public SurrogateSource(Source source) : this() {
            ID = source.ID;
            OriginalPath = source.OriginalPath;
            RealPath = source.RealPath;
        }
        public string ID {
            get {
                return id;
            }
            set {
                id = value;
            }
        }
        public string OriginalPath {
            get {
                return originalPath;
            }
            set {
                originalPath = value;
            }
        }
        public string RealPath {
            get {
                return realPath;
            }
            set {
                realPath = value;
            }
        }
    }
    public sealed class ClipboardPair : ISourceProvider {
        private List<ClipboardSerializer<T>.SurrogateSource> sources;
        private State<T> pastedElementState;
        public ClipboardPair() {
            Sources = new List<ClipboardSerializer<T>.SurrogateSource>();
            PastedElementState = null;
        }
        public ClipboardPair(SourcesManager sourcesManager, IStateful<T> element) : this() {
            PastedElementState = element.GetState();
            // Copies every source in the manager, not only those the element uses, so the
            // clipboard text grows with the project's source count.
            foreach (Source source in sourcesManager.Sources) {
                Sources.Add(new ClipboardSerializer<T>.SurrogateSource(source));
            }
        }
        public List<ClipboardSerializer<T>.SurrogateSource> Sources {
            get {
                return sources;
            }
            set {
                sources = value;
            }
        }
        public State<T> PastedElementState {
            get {
                return pastedElementState;
            }
            set {
                pastedElementState = value;
            }
        }
        /// <summary>
        /// Linear, case-sensitive ordinal search; with duplicate IDs the first match wins, and null
        /// is returned when none matches.
        /// </summary>
        public ISource GetSourceByID(string id) {
            foreach (ClipboardSerializer<T>.SurrogateSource source in Sources) {
                if (string.Equals(source.ID, id)) {
                    return source;
                }
            }
            return null;
        }
    }
}
