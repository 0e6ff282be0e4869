/*
 * Nested helper types used by the grid page editor. A size-bounded least-recently-used cache keeps
 * image thumbnails for local source files, keyed on file identity and timestamps so a changed file
 * misses. A source provider snapshots the editor's sections, formats and referenced source IDs,
 * pins those sources in a SourceCopyManager scope, and later restores the editor while registered
 * as an extra provider. Small holder classes carry an owner, sender and arguments so an editor
 * handler can be invoked from a parameterless method, and two data classes hold copied rows and
 * sections for the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Interfaces.Visitor;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.States;

public sealed partial class GridPageEditor : PaneHostControl {
    /// <summary>
    /// Despite its name, it caches thumbnails in least-recently-used order: EntriesByKey gives
    /// lookup, EntriesInOrder keeps the least recently used entry at the front and the newest at
    /// the end, and both must always hold the same entries.
    /// </summary>
    private sealed class CssStore {
        private const int MaxEntries = 256;
        /// <summary>
        /// Limit on the summed byte estimates, 16 × 1024 × 1024; at 4 bytes per pixel a single 2048
        /// × 2048 image reaches it exactly and is still accepted.
        /// </summary>
        private const long MaxTotalBytes = 16777216L;
        /// <summary>
        /// Running sum of the Size of every cached entry.
        /// </summary>
        private long TotalBytes;
        private readonly Dictionary<Tuple<string, string, DateTime, long, DateTime, Size>, LinkedListNode<CssStore.CacheEntry>> EntriesByKey = new Dictionary<Tuple<string, string, DateTime, long, DateTime, Size>, LinkedListNode<CssStore.CacheEntry>>();
        private readonly LinkedList<CssStore.CacheEntry> EntriesInOrder = new LinkedList<CssStore.CacheEntry>();
        public CssStore() {
        }
        /// <summary>
        /// Path upper-cased and extension lower-cased so lookups ignore case; file length, last
        /// write time and the source's LastEdit make a file changed on disk or in the project miss
        /// its old entry; the size makes each requested size a separate entry.
        /// </summary>
        private static Tuple<string, string, DateTime, long, DateTime, Size> BuildCacheKey(Source source, Size size, FileInfo fileInfo) {
            return new Tuple<string, string, DateTime, long, DateTime, Size>(
                fileInfo.FullName.ToUpperInvariant(),
                (Path.GetExtension(source.FileName) ?? string.Empty).ToLowerInvariant(),
                source.LastEdit,
                fileInfo.Length,
                fileInfo.LastWriteTimeUtc,
                size);
        }
        public Image GetThumbnail(Source source, Size size) {
            string realPath = source.RealPath;
            Uri uri;
            // Absolute non-file URIs, such as http addresses, bypass the cache because there is no
            // local file to key on.
            if (Uri.TryCreate(realPath, UriKind.Absolute, out uri) && !uri.IsFile) {
                return ImageHelpers.LoadSourceImage(source, size);
            }
            FileInfo fileInfo = new FileInfo(realPath);
            // A missing file also bypasses the cache.
            if (!fileInfo.Exists) {
                return ImageHelpers.LoadSourceImage(source, size);
            }
            Tuple<string, string, DateTime, long, DateTime, Size> key = BuildCacheKey(source, size, fileInfo);
            LinkedListNode<CacheEntry> node;
            // A hit moves the node to the end to mark it most recently used and returns a clone,
            // so the caller can dispose its copy without harming the cached image.
            if (EntriesByKey.TryGetValue(key, out node)) {
                EntriesInOrder.Remove(node);
                EntriesInOrder.AddLast(node);
                return (Image)node.Value.Image.Clone();
            }
            Image image = ImageHelpers.LoadSourceImage(source, size);
            // A failed load is not cached.
            if (image == null) {
                return null;
            }
            try {
                // Estimates 4 bytes per pixel: a 200 × 150 image counts as 120,000 bytes.
                long bytes = (long)image.Width * image.Height * 4L;
                fileInfo.Refresh();
                // The key is rebuilt from refreshed file info; if the file changed or vanished
                // during loading, the image may not match the key, so it is returned uncached. An
                // oversized image is also returned uncached, which guarantees the eviction loop
                // stops before the list empties, since an empty cache has TotalBytes 0.
                if (bytes > MaxTotalBytes || !fileInfo.Exists || !key.Equals(BuildCacheKey(source, size, fileInfo))) {
                    return image;
                }
                // Evicts from the front, the least recently used, until fewer than 256 entries
                // remain and the new image fits in the byte limit; each evicted image is disposed.
                while (EntriesByKey.Count >= MaxEntries || TotalBytes + bytes > MaxTotalBytes) {
                    CacheEntry oldest = EntriesInOrder.First.Value;
                    EntriesByKey.Remove(oldest.Key);
                    EntriesInOrder.RemoveFirst();
                    TotalBytes -= oldest.Size;
                    oldest.Image.Dispose();
                }
                // The cache keeps its own clone and returns the original, so caller and cache
                // never share one Image.
                CacheEntry entry = new CacheEntry { Key = key, Image = (Image)image.Clone(), Size = bytes };
                EntriesByKey.Add(key, EntriesInOrder.AddLast(entry));
                TotalBytes += bytes;
                return image;
            } catch {
                image.Dispose();
                throw;
            }
        }
        /// <summary>
        /// Disposes only cached images; images already returned are separate clones and stay
        /// usable.
        /// </summary>
        public void Clear() {
            foreach (CacheEntry entry in EntriesInOrder) {
                entry.Image.Dispose();
            }
            EntriesByKey.Clear();
            EntriesInOrder.Clear();
            TotalBytes = 0L;
        }
        internal sealed class CacheEntry {
            public Tuple<string, string, DateTime, long, DateTime, Size> Key;
            public Image Image;
            /// <summary>
            /// The byte estimate, added to TotalBytes on insert and subtracted on eviction.
            /// </summary>
            public long Size;
        }
    }
    private sealed class StateUpdateClosure {
        public GridPageEditor Owner;
        public string SourceId;
        public void RunUpdate() {
            // Passes SourceId to PluginApps.Update, with the editor's ReportProgress as the
            // progress callback and OnPluginAppOperationCompleted as the completion callback.
            Owner.PluginApps.Update(SourceId, new Action<int>(Owner.ReportProgress), new Action<string, bool, byte[], Exception>(Owner.OnPluginAppOperationCompleted), Owner.PluginAppList);
        }
    }
    /// <summary>
    /// Carries sender and arguments so OnDeleteRowClick can be called from the parameterless
    /// RaiseEvent.
    /// </summary>
    private sealed class DeleteRowsState {
        public GridPageEditor Owner;
        public object Sender;
        public EventArgs Args;
        public void RaiseEvent() {
            Owner.OnDeleteRowClick(Sender, Args);
        }
    }
    /// <summary>
    /// Same shape as DeleteRowsState, but forwards to OnSaveObjectToTemplateClicked.
    /// </summary>
    private sealed class DeferredHandlerState {
        public GridPageEditor Owner;
        public object Sender;
        public EventArgs Args;
        public void RelayEvent() {
            Owner.OnSaveObjectToTemplateClicked(Sender, Args);
        }
    }
    private sealed class GridPageSourceProvider : ISourceProvider, IDisposable {
        private readonly SourceCopyManager Scope;
        private readonly List<string> RegisteredIds;
        private State<SectionCollection> SectionsState;
        private State<SectionFormatCollection> SectionFormatsState;
        private bool ObjectsOrderToCheck;
        private EditorState RestoreInfo;
        /// <summary>
        /// Only IDs that the global SourcesManager resolves at construction are added to Scope and
        /// recorded; unknown IDs are dropped, so later lookups for them return null.
        /// </summary>
        public GridPageSourceProvider(GridPageCreationFacade facade, EditorState restoreInfo, SourceCopyManager scope) {
            Scope = scope;
            RegisteredIds = new List<string>();
            SetSections(facade.Sections.GetState());
            SetSectionFormats(facade.SectionFormats.GetState());
            SetObjectsOrderToCheck(facade.ObjectsOrderToCheck);
            SetRestoreInfo(restoreInfo);
            SourceIdCollector collector = new SourceIdCollector();
            foreach (InfoObject infoObject in facade.Objects) {
                infoObject.Accept((ISourcesOperationVisitor)collector);
            }
            facade.SectionFormats.Accept((ISourcesOperationVisitor)collector);
            foreach (string id in collector.GetCollectedSourceIds()) {
                if (SourcesManagerProvider.SourcesManager.GetSourceByID(id) != null) {
                    Scope.AddSource(id);
                    RegisteredIds.Add(id);
                }
            }
        }
        public State<SectionCollection> GetSections() {
            return SectionsState;
        }
        private void SetSections(State<SectionCollection> state) {
            SectionsState = state;
        }
        public State<SectionFormatCollection> GetSectionFormats() {
            return SectionFormatsState;
        }
        private void SetSectionFormats(State<SectionFormatCollection> state) {
            SectionFormatsState = state;
        }
        public bool GetObjectsOrderToCheck() {
            return ObjectsOrderToCheck;
        }
        private void SetObjectsOrderToCheck(bool value) {
            ObjectsOrderToCheck = value;
        }
        public EditorState GetRestoreInfo() {
            return RestoreInfo;
        }
        private void SetRestoreInfo(EditorState value) {
            RestoreInfo = value;
        }
        /// <summary>
        /// Answers only for IDs this provider registered, returning null for others even if Scope
        /// holds them.
        /// </summary>
        public ISource GetSourceByID(string id) {
            if (!RegisteredIds.Contains(id)) {
                return null;
            }
            return Scope.GetSource(id);
        }
        /// <summary>
        /// Order matters: clear the facade, restore each source in the scope, then register this
        /// provider so restoring state resolves IDs through Scope; the finally block removes the
        /// registration even if restoring throws. Must run before Dispose, which empties
        /// RegisteredIds and would make every lookup return null.
        /// </summary>
        public void RestoreSession(GridPageCreationFacade facade) {
            facade.Remove();
            foreach (string id in RegisteredIds) {
                Scope.RestoreSource(id);
            }
            SourcesManager sourcesManager = SourcesManagerProvider.SourcesManager;
            sourcesManager.ExtraSourceProviders.Add(this);
            try {
                facade.RestoreEditableState(GetSections(), GetSectionFormats(), GetObjectsOrderToCheck());
            } finally {
                sourcesManager.ExtraSourceProviders.Remove(this);
            }
        }
        /// <summary>
        /// Releases each registered ID once and clears the list, so a second call releases nothing.
        /// </summary>
        public void Dispose() {
            foreach (string id in RegisteredIds) {
                Scope.ReleaseSource(id);
            }
            RegisteredIds.Clear();
        }
    }
    private sealed partial class SourceCopyManager : IDisposable {
        [Serializable]
        internal sealed class CompletedTaskFilter {
            public static Predicate<Task> IsCompletedPredicate;
            public static readonly CompletedTaskFilter Instance = new CompletedTaskFilter();
            public CompletedTaskFilter() {
            }
            /// <summary>
            /// Takes a Task so it fits a predicate over tasks; true once the task has finished in
            /// any way, including fault or cancellation.
            /// </summary>
            internal bool IsTaskCompleted(Task task) {
                return task.IsCompleted;
            }
        }
        internal sealed class CleanupState {
            public string FilePath;
            public CleanupState() {
            }
            /// <summary>
            /// The task argument is ignored; the parameter only gives the method the shape of a
            /// task continuation.
            /// </summary>
            internal void DeleteFile(Task task) {
                SourceCopyManager.DeleteTempDirectory(FilePath);
            }
        }
        internal sealed class CopySourceClosure {
            public SourceCopyManager.DeferredSource Source;
            public string TargetPath;
            public CopySourceClosure() {
            }
            internal void CopySource(Task task) {
                SourceCopyManager.CopySourceFile(Source, TargetPath);
            }
        }
        /// <summary>
        /// ID and OriginalPath come straight from the wrapped Source, while RealPath waits for the
        /// path PendingTask produces.
        /// </summary>
        internal sealed class DeferredSource : ISource {
            public Source Source;
            public string ResolvedPath;
            public string FallbackPath;
            public SourcesManager.SourceFileRetention Retention;
            public Task PendingTask;
            public bool IsPending;
            public int RetryCount;
            public readonly object SyncLock = new object();
            public DeferredSource() {
            }
            public string ID {
                get {
                    return Source.ID;
                }
            }
            public string OriginalPath {
                get {
                    return Source.OriginalPath;
                }
            }
            public string RealPath {
                get {
                    // Blocks the caller until PendingTask finishes; GetAwaiter().GetResult()
                    // rethrows the task's own exception rather than an AggregateException. Then,
                    // under SyncLock, ResolvedPath wins, falling back to FallbackPath when
                    // ResolvedPath is empty.
                    PendingTask.GetAwaiter().GetResult();
                    lock (SyncLock) {
                        return !string.IsNullOrEmpty(ResolvedPath) ? ResolvedPath : FallbackPath;
                    }
                }
            }
        }
        internal sealed class CleanupClosure {
            public SourceCopyManager.DeferredSource Deferred;
            public CleanupClosure() {
            }
            /// <summary>
            /// Disposes Retention, and deletes the resolved temporary file only when one was set;
            /// FallbackPath is never deleted here.
            /// </summary>
            internal void CleanupAfterCompletion(Task task) {
                Deferred.Retention.Dispose();
                if (!string.IsNullOrEmpty(Deferred.ResolvedPath)) {
                    SourceCopyManager.DeleteTempFile(Deferred.ResolvedPath);
                }
            }
        }
    }
    private sealed class MenuClickClosure {
        public GridPageEditor Owner;
        public object Sender;
        public MouseEventArgs Args;
        /// <summary>
        /// Forwards the stored mouse event to OnGridMouseUp.
        /// </summary>
        public void Invoke() {
            Owner.OnGridMouseUp(Sender, Args);
        }
    }
    /// <summary>
    /// Clipboard content for a copied row: column widths plus one ClipboardPair per object; the
    /// constructor sets an empty array and an empty list, so a new instance has no null members.
    /// </summary>
    public class RowClipboardData {
        private int[] columnsWidth;
        private List<ClipboardSerializer<InfoObject>.ClipboardPair> objects;
        public RowClipboardData() {
            ColumnsWidth = new int[0];
            Objects = new List<ClipboardSerializer<InfoObject>.ClipboardPair>();
        }
        public int[] ColumnsWidth {
            get {
                return columnsWidth;
            }
            set {
                columnsWidth = value;
            }
        }
        public List<ClipboardSerializer<InfoObject>.ClipboardPair> Objects {
            get {
                return objects;
            }
            set {
                objects = value;
            }
        }
    }
    /// <summary>
    /// Clipboard content for a copied section: the section's pair and its format's pair, both null
    /// until assigned.
    /// </summary>
    public class SectionClipboardData {
        private ClipboardSerializer<PageSection>.ClipboardPair sectionPair;
        private ClipboardSerializer<SectionFormat>.ClipboardPair sectionFormatPair;
        public SectionClipboardData() {
        }
        public ClipboardSerializer<PageSection>.ClipboardPair Section {
            get {
                return sectionPair;
            }
            set {
                sectionPair = value;
            }
        }
        public ClipboardSerializer<SectionFormat>.ClipboardPair SectionFormat {
            get {
                return sectionFormatPair;
            }
            set {
                sectionFormatPair = value;
            }
        }
    }
    /// <summary>
    /// Holds owner, sender and arguments in the same shape as DeleteRowsState.
    /// </summary>
    private sealed class SectionEventClosure {
        public GridPageEditor Owner;
        public object Sender;
        public EventArgs Args;
    }
    private sealed class FormatEventClosure {
        public GridPageEditor Owner;
        public object Sender;
        public EventArgs Args;
    }
    /// <summary>
    /// Pairs an item index with its bounding rectangle; as a struct, every copy is independent.
    /// </summary>
    private struct SelectionState {
        public int Index;
        public Rectangle Bounds;
    }
    private sealed class ItemEventClosure {
        public GridPageEditor Owner;
        public object Sender;
        public EventArgs Args;
    }
}
