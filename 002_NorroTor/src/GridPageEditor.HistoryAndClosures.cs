/*
 * Part of the grid page editor that builds square thumbnails, picks out plugin-app objects, and
 * keeps the undo/redo history along with the copies of source files that the history depends on.
 * PageCreationContext records editor states as GridPageSourceProvider entries in two bounded lists
 * and hands each entry the one SourceCopyManager it owns. SourceCopyManager reference-counts
 * sources, copies each file into a private temp folder on a chain of background tasks, and
 * schedules cleanup when a count reaches zero or the manager is disposed. ChangeSet strips and
 * later regenerates FGs for edited objects and section formats. The many small context classes
 * hold an owner, a sender and event args so that one handler can be invoked later.
 */
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Libraries.PluginApps.Exceptions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Interfaces.Visitor;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.Project.Templates;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

public sealed partial class GridPageEditor : PaneHostControl
{
	/// <summary>
	/// Returns a 133x133 thumbnail, or null when there is no object or no preview could be
	/// rendered. The preview is center-cropped to a square and then scaled. For example, a 200x100
	/// preview gives srcRect (50, 0, 100, 100), the middle 100x100 square, which is then drawn at
	/// 133x133.
	/// </summary>
	private Image CreateThumbnail(InfoObject infoObject)
	{
		Image image = (infoObject != null) ? PreviewExtensions.RenderSourcePreview(infoObject, new Size(133, 133), new Func<Source, Size, Image>(this.HistoryManager.GetThumbnail)) : null;
		if (image == null)
		{
			return null;
		}
		Bitmap bitmap = new Bitmap(133, 133);
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			Rectangle srcRect;
			if (image.Width > image.Height)
			{
				srcRect = new Rectangle((image.Width - image.Height) / 2, 0, image.Height, image.Height);
			}
			else
			{
				srcRect = new Rectangle(0, (image.Height - image.Width) / 2, image.Width, image.Width);
			}
			graphics.DrawImage(image, new Rectangle(0, 0, 133, 133), srcRect, GraphicsUnit.Pixel);
		}
		// The intermediate preview belongs to this method, so it is disposed once it has been
		// copied into the bitmap.
		image.Dispose();
		return bitmap;
	}
	/// <summary>
	/// Returns null, not an empty list, when there is no facade or the facade reports no used
	/// objects.
	/// </summary>
	private List<ObjectPluginApp> GetPluginObjects()
	{
		GridPageCreationFacade gridPageCreationFacade = this.PageFacade;
		if (gridPageCreationFacade == null)
		{
			return null;
		}
		List<InfoObject> usedObjects = gridPageCreationFacade.GetUsedObjects();
		if (usedObjects == null)
		{
			return null;
		}
		// Objects are first filtered by their PluginApp type tag, then cast. The final non-null
		// check drops any object that carries the tag but is not an ObjectPluginApp instance.
		return usedObjects.Where(new Func<InfoObject, bool>(GridPageEditor.CachedActions.Instance.IsPageObjectType))
			.Select(new Func<InfoObject, ObjectPluginApp>(GridPageEditor.CachedActions.Instance.AsPluginApp))
			.Where(new Func<ObjectPluginApp, bool>(GridPageEditor.CachedActions.Instance.IsPluginApp))
			.ToList<ObjectPluginApp>();
	}
	private void ReloadSectionData()
	{
		this.ApplyColumnWidths(this.GetActiveSectionIndex());
	}
	/// <summary>
	/// This class and the similar classes below each bind one editor handler to its sender and
	/// args, so the call can run later through the parameterless Invoke.
	/// </summary>
	private sealed class EventForwarderOne
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void InvokeTwo()
		{
			this.owner.SplitSectionAtRow(this.sender, this.eventArgs);
		}
	}
	private sealed class DeferredHandlerContext
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.EditAnchorName(this.sender, this.eventArgs);
		}
	}
	private sealed class MouseDownContext
	{
		public GridPageEditor owner;
		public object sender;
		public MouseEventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.EndResizeDrag(this.sender, this.eventArgs);
		}
	}
	/// <summary>
	/// Captures the app id so that Install can run without arguments. Progress and completion are
	/// reported back through the owner's callbacks.
	/// </summary>
	private sealed class InstallPluginAppState
	{
		public GridPageEditor owner;
		public string appId;
		internal void Install()
		{
			this.owner.PluginApps.Install(this.appId, new Action<int>(this.owner.ReportProgress), new Action<string, bool, byte[], Exception>(this.owner.OnPluginAppOperationCompleted), this.owner.PluginAppList);
		}
	}
	/// <summary>
	/// The singleton Instance lets its instance methods serve as delegate targets, as in
	/// GetPluginObjects. The static fields are slots for delegates built from those methods.
	/// </summary>
	[Serializable]
	private sealed class CachedActions
	{
		public static readonly GridPageEditor.CachedActions Instance = new GridPageEditor.CachedActions();
		public static Func<InfoObject, string> ObjectIdSelector;
		public static Func<InfoObject, bool> ObjectFilter;
		public static Func<InfoObject, ObjectPluginApp> ObjectToPluginApp;
		public static Func<ObjectPluginApp, bool> PluginAppFilter;
		public static Action CachedAction1;
		public static Action CachedAction2;
		public static Action CachedAction3;
		public static Action CachedAction4;
		public static Action CachedAction5;
		public static Action<Image> ImageDisposer1;
		public static Action<Image> ImageDisposer2;
		public static Action<Image> ImageDisposer3;
		public static Action<Image> ImageDisposer4;
		public static Comparison<InfoObject> StartColumnComparison;
		public static Action<Image> CachedImageRemover;
		public static Action<Image> ImageDisposer5;
		public static Action<Image> ImageDisposer6;
		public static Action<PluginAppVersionException> VersionErrorHandler;
		public static Action<Image> ImageDisposer7;
		public static Action<Image> ImageDisposer8;
		public static Action<Image> ImageDisposer9;
		public static Action<Image> ImageDisposer10;
		internal string GetObjectIdString(InfoObject infoObject)
		{
			return infoObject.ObjectIDString;
		}
		internal bool IsPageObjectType(InfoObject infoObject)
		{
			return infoObject.InfoObjectType == PageObjectType.PluginApp;
		}
		internal ObjectPluginApp AsPluginApp(InfoObject infoObject)
		{
			return infoObject as ObjectPluginApp;
		}
		internal bool IsPluginApp(ObjectPluginApp pluginApp)
		{
			return pluginApp != null;
		}
		/// <summary>
		/// Registers SelectionState as an extra known type, so template selections that contain it
		/// can go through the clipboard serializer.
		/// </summary>
		internal void RegisterClipboardTypes()
		{
			GridPageEditor.TemplateSelectionLoader = new ClipboardSerializer<TemplateObjectSelection>(new Type[]
			{
				typeof(NorroTor.BL.Project.Templates.SelectionState)
			});
		}
		/// <summary>
		/// The XML serializer is built outside the lock, and only the finished result is published
		/// under FallbackLock. IsFallbackStarted is cleared whether construction succeeds or fails.
		/// On failure FallbackSerializer is left as it was.
		/// </summary>
		internal void InitializeSerializer()
		{
			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(GridPageEditor.SectionClipboardData), TypeHelper.GetStatesTypes(false));
				lock (GridPageEditor.FallbackLock)
				{
					GridPageEditor.FallbackSerializer = xmlSerializer;
					GridPageEditor.IsFallbackStarted = false;
				}
			}
			catch
			{
				lock (GridPageEditor.FallbackLock)
				{
					GridPageEditor.IsFallbackStarted = false;
				}
			}
		}
		internal void DisposeImage(Image image)
		{
			image.Dispose();
		}
		internal void DisposeImage2(Image image)
		{
			image.Dispose();
		}
		internal void DisposeImage3(Image image)
		{
			image.Dispose();
		}
		/// <summary>
		/// Orders objects in ascending order by StartColumn.
		/// </summary>
		internal int CompareByStartColumn(InfoObject first, InfoObject second)
		{
			return first.StartColumn.CompareTo(second.StartColumn);
		}
		internal void DisposeImage4(Image image)
		{
			image.Dispose();
		}
		internal void DisposeImage5(Image image)
		{
			image.Dispose();
		}
	}
	private sealed class DeleteSectionState
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.OnColumnResizeRequested(this.sender, this.eventArgs);
		}
	}
	private sealed class DeferredDeleteState
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.OnDeleteObjectClicked(this.sender, this.eventArgs);
		}
	}
	private sealed class MouseEventForwarderTwo
	{
		public GridPageEditor owner;
		public object sender;
		public MouseEventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.FinishGridPointerAction(this.sender, this.eventArgs);
		}
	}
	/// <summary>
	/// Holds the bounded undo and redo history. Entries removed because of the capacity limit, by
	/// ClearStack or by Dispose are disposed here. An entry returned by Undo or Redo is removed
	/// from its list without being disposed.
	/// </summary>
	private sealed class PageCreationContext : IDisposable
	{
		private readonly int capacity;
		private readonly GridPageEditor.SourceCopyManager sourceManager;
		private readonly List<GridPageEditor.GridPageSourceProvider> undoStack;
		private readonly List<GridPageEditor.GridPageSourceProvider> redoStack;
		public PageCreationContext(int capacity)
		{
			this.capacity = capacity;
			this.sourceManager = new GridPageEditor.SourceCopyManager();
			this.undoStack = new List<GridPageEditor.GridPageSourceProvider>();
			this.redoStack = new List<GridPageEditor.GridPageSourceProvider>();
		}
		public bool HasPreviousItems()
		{
			return this.undoStack.Count > 0;
		}
		public bool HasNextItems()
		{
			return this.redoStack.Count > 0;
		}
		/// <summary>
		/// Snapshots the current state before an edit. It clones the sections and section formats
		/// so that RestoreCheckpoint can later tell whether anything actually changed.
		/// </summary>
		public GridPageEditor.PageCreationContext.PlacementCheckpoint CreateCheckpoint(GridPageCreationFacade facade, GridPageEditor.EditorState state)
		{
			GridPageEditor.PageCreationContext.PlacementCheckpoint result = new GridPageEditor.PageCreationContext.PlacementCheckpoint();
			result.entry = new GridPageEditor.GridPageSourceProvider(facade, state, this.sourceManager);
			result.sections = (facade.Sections.Clone() as SectionCollection);
			result.sectionFormats = (facade.SectionFormats.Clone() as SectionFormatCollection);
			result.objectsOrder = facade.ObjectsOrderToCheck;
			return result;
		}
		/// <summary>
		/// Adds a history step only if the sections, the formats or the objects-order flag differ
		/// from the snapshot. A new step invalidates redo, so the redo list is emptied.
		/// </summary>
		public void RestoreCheckpoint(GridPageEditor.PageCreationContext.PlacementCheckpoint checkpoint, GridPageCreationFacade facade)
		{
			if (checkpoint == null)
			{
				return;
			}
			if (!checkpoint.sections.Equals(facade.Sections) || !checkpoint.sectionFormats.Equals(facade.SectionFormats) || !(checkpoint.objectsOrder == facade.ObjectsOrderToCheck))
			{
				GridPageEditor.GridPageSourceProvider entry = checkpoint.entry;
				// Nulling the field hands the entry over to the undo list. Without this,
				// checkpoint.Dispose below would dispose an entry that is still held in history.
				checkpoint.entry = null;
				this.Push(this.undoStack, entry);
				this.ClearStack(this.redoStack);
			}
			checkpoint.Dispose();
		}
		/// <summary>
		/// Saves the current state onto the redo list so that the step can be reversed, then
		/// returns the most recent undo entry. Returns null when there is nothing to undo.
		/// </summary>
		public GridPageEditor.GridPageSourceProvider Undo(GridPageCreationFacade facade, GridPageEditor.EditorState state)
		{
			if (!this.HasPreviousItems())
			{
				return null;
			}
			this.Push(this.redoStack, new GridPageEditor.GridPageSourceProvider(facade, state, this.sourceManager));
			return this.Pop(this.undoStack);
		}
		/// <summary>
		/// Mirrors Undo: the current state goes onto the undo list and the newest redo entry is
		/// returned. Returns null when the redo list is empty.
		/// </summary>
		public GridPageEditor.GridPageSourceProvider Redo(GridPageCreationFacade facade, GridPageEditor.EditorState state)
		{
			if (!this.HasNextItems())
			{
				return null;
			}
			this.Push(this.undoStack, new GridPageEditor.GridPageSourceProvider(facade, state, this.sourceManager));
			return this.Pop(this.redoStack);
		}
		/// <summary>
		/// Trims the oldest entry at index 0 once the list exceeds capacity. With capacity 3, the
		/// fourth push disposes and removes the first entry. With capacity 0, each pushed entry is
		/// disposed at once.
		/// </summary>
		private void Push(List<GridPageEditor.GridPageSourceProvider> stack, GridPageEditor.GridPageSourceProvider entry)
		{
			stack.Add(entry);
			if (stack.Count > this.capacity)
			{
				stack[0].Dispose();
				stack.RemoveAt(0);
			}
		}
		/// <summary>
		/// Assumes a non-empty list. Undo and Redo check this before calling.
		/// </summary>
		private GridPageEditor.GridPageSourceProvider Pop(List<GridPageEditor.GridPageSourceProvider> stack)
		{
			int index = stack.Count - 1;
			GridPageEditor.GridPageSourceProvider result = stack[index];
			stack.RemoveAt(index);
			return result;
		}
		private void ClearStack(List<GridPageEditor.GridPageSourceProvider> stack)
		{
			foreach (GridPageEditor.GridPageSourceProvider current in stack)
			{
				current.Dispose();
			}
			stack.Clear();
		}
		/// <summary>
		/// Empties both lists before disposing the source manager that their entries were built
		/// with.
		/// </summary>
		public void Dispose()
		{
			this.ClearStack(this.undoStack);
			this.ClearStack(this.redoStack);
			this.sourceManager.Dispose();
		}
		/// <summary>
		/// Holds the snapshot taken by CreateCheckpoint. Dispose releases the entry only if
		/// RestoreCheckpoint has not already moved it into history.
		/// </summary>
		public sealed class PlacementCheckpoint : IDisposable
		{
			public GridPageEditor.GridPageSourceProvider entry;
			public SectionCollection sections;
			public SectionFormatCollection sectionFormats;
			public bool objectsOrder;
			public void Dispose()
			{
				if (this.entry != null)
				{
					this.entry.Dispose();
					this.entry = null;
				}
				this.sections = null;
				this.sectionFormats = null;
			}
		}
	}
	private sealed class MouseDownContext2
	{
		public GridPageEditor owner;
		public object sender;
		public MouseEventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.EndColumnResize(this.sender, this.eventArgs);
		}
	}
	/// <summary>
	/// Groups edits to page objects and section formats. Add strips each item's FGs at once, and
	/// rebuilding happens on Commit or, if Commit was never called, on Dispose. A using block
	/// therefore restores FGs even when the edit throws.
	/// </summary>
	private sealed class ChangeSet : IDisposable
	{
		private readonly GridPage page;
		private readonly List<InfoObject> objects = new List<InfoObject>();
		private readonly List<SectionFormat> sectionFormats = new List<SectionFormat>();
		private bool committed;
		public ChangeSet(GridPage page)
		{
			this.page = page;
		}
		/// <summary>
		/// The item is recorded before its FGs are removed, so it is still tracked for the later
		/// rebuild.
		/// </summary>
		public void Add(InfoObject infoObject)
		{
			this.objects.Add(infoObject);
			infoObject.RemoveFGs(false);
		}
		public void Add(SectionFormat sectionFormat)
		{
			this.sectionFormats.Add(sectionFormat);
			sectionFormat.RemoveFGs(false);
		}
		public void Commit()
		{
			this.RefreshAll();
			this.committed = true;
		}
		public void Dispose()
		{
			if (this.committed)
			{
				return;
			}
			this.RefreshAll();
		}
		/// <summary>
		/// Uses a reference comparison against the page's current objects, so items that the edit
		/// removed are not rebuilt.
		/// </summary>
		private bool ContainsObject(InfoObject infoObject)
		{
			foreach (InfoObject current in this.page.Sections.GetObjects())
			{
				if (current == infoObject)
				{
					return true;
				}
			}
			return false;
		}
		private bool ContainsSectionFormat(SectionFormat sectionFormat)
		{
			foreach (SectionFormat current in this.page.SectionFormats)
			{
				if (current == sectionFormat)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Rebuilds only the items still on the page. Each item has its own try/catch, so one
		/// failure is logged and the remaining items are still processed.
		/// </summary>
		private void RefreshAll()
		{
			foreach (InfoObject current in this.objects)
			{
				if (this.ContainsObject(current))
				{
					try
					{
						current.UpdateFGs();
						current.GenerateFGs();
					}
					catch (Exception ex)
					{
						NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
					}
				}
			}
			foreach (SectionFormat current2 in this.sectionFormats)
			{
				if (this.ContainsSectionFormat(current2))
				{
					try
					{
						current2.UpdateFGs();
						// Section formats need the page's NodeID to generate their FGs, while
						// objects do not.
						current2.GenerateFGs(((ISiteElement)this.page).NodeID);
					}
					catch (Exception ex2)
					{
						NorroTor.Core.Helpers.Log.Add(ex2, NorroTor.Core.Helpers.Log.LogLevel.Error);
					}
				}
			}
		}
	}
	/// <summary>
	/// Visitor that collects each distinct id accepted by Source.IsSourceID. Null containers and
	/// null lists are skipped, and the callbacks are ignored.
	/// </summary>
	private sealed class SourceIdCollector : ISourcesOperationVisitor
	{
		private readonly HashSet<string> sourceIds = new HashSet<string>();
		public SourceIdCollector()
		{
		}
		public IEnumerable<string> GetCollectedSourceIds()
		{
			return this.sourceIds;
		}
		public void Visit(SourceContainer container, Action callback = null)
		{
			if (container != null && Source.IsSourceID(container.SourceId))
			{
				this.sourceIds.Add(container.SourceId);
			}
		}
		public void Visit(List<SourceContainer> containers, Action<List<string>> callback = null)
		{
			if (containers == null)
			{
				return;
			}
			foreach (SourceContainer current in containers)
			{
				this.Visit(current, null);
			}
		}
	}
	private sealed class DeleteContext
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.HandleColumnCommand(this.sender, this.eventArgs);
		}
	}
	private sealed class ClickContext
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.ToggleFullWidth(this.sender, this.eventArgs);
		}
	}
	private sealed class KeyDownContext
	{
		public GridPageEditor owner;
		public object sender;
		public PreviewKeyDownEventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.MoveSelectionByKey(this.sender, this.eventArgs);
		}
	}
	private sealed class InstallCompletionForwarder
	{
		public GridPageEditor owner;
		public string appId;
		public bool succeeded;
		public byte[] resultData;
		public Exception error;
		internal void Invoke()
		{
			this.owner.OnPluginAppOperationCompleted(this.appId, this.succeeded, this.resultData, this.error);
		}
	}
	private sealed class EventForwarderSeven
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.OnDeleteSectionWithPrompt(this.sender, this.eventArgs);
		}
	}
	private sealed class DeferredPasteState
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.OnPasteTemplateClicked(this.sender, this.eventArgs);
		}
	}
	private sealed class EffectContext
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.ApplyEffectSettings(this.sender, this.eventArgs);
		}
	}
	/// <summary>
	/// Each row and column bound starts at -1 until it is assigned.
	/// </summary>
	private sealed class EditorState
	{
		public int startColumn = -1;
		public int endColumn = -1;
		public int startRow = -1;
		public int endRow = -1;
		public bool isFirst;
	}
	private sealed class CopyRowsState
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.OnDeleteRowClick(this.sender, this.eventArgs);
		}
	}
	private sealed class CopyPasteContext
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.ApplyCellFormatAction(this.sender, this.eventArgs);
		}
	}
	private sealed class MouseEventForwarderFour
	{
		public GridPageEditor owner;
		public object sender;
		public MouseEventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.OnMoveSectionClick(this.sender, this.eventArgs);
		}
	}
	private sealed class EventForwarderTwelve
	{
		public GridPageEditor owner;
		public object sender;
		public EventArgs eventArgs;
		internal void Invoke()
		{
			this.owner.OnResetColumnWidths(this.sender, this.eventArgs);
		}
	}
	private sealed partial class SourceCopyManager : IDisposable
	{
		private string tempRoot;
		private readonly Dictionary<string, GridPageEditor.SourceCopyManager.DeferredSource> sourceEntries = new Dictionary<string, GridPageEditor.SourceCopyManager.DeferredSource>();
		private readonly List<Task> pendingTasks = new List<Task>();
		private Task lastTask = Task.FromResult<int>(0);
		public SourceCopyManager()
		{
		}
		/// <summary>
		/// RetryCount works as a reference count. Calling AddSource("a") twice gives a count of 2,
		/// so the first ReleaseSource("a") keeps the copy and the second schedules its cleanup. Ids
		/// unknown to the SourcesManager are ignored.
		/// </summary>
		public void AddSource(string sourceId)
		{
			GridPageEditor.SourceCopyManager.CopySourceClosure closure = new GridPageEditor.SourceCopyManager.CopySourceClosure();
			if (this.sourceEntries.TryGetValue(sourceId, out closure.Source))
			{
				closure.Source.RetryCount++;
				return;
			}
			SourcesManager sourcesManager = SourcesManagerProvider.SourcesManager;
			Source sourceByID = sourcesManager.GetSourceByID(sourceId);
			if (sourceByID == null)
			{
				return;
			}
			GridPageEditor.SourceCopyManager.DeferredSource deferredSource = new GridPageEditor.SourceCopyManager.DeferredSource();
			// The source is cloned, and its full original path is kept as a fallback for
			// RestoreSource until the copy finishes.
			deferredSource.Source = (sourceByID.Clone() as Source);
			deferredSource.FallbackPath = Path.GetFullPath(sourceByID.RealPath);
			deferredSource.RetryCount = 1;
			closure.Source = deferredSource;
			closure.Source.Retention = sourcesManager.RetainFile(closure.Source.FallbackPath);
			// The temp root is created lazily, once per manager lifetime, as a GUID-named folder
			// under the system temp path. Dispose resets it.
			if (string.IsNullOrEmpty(this.tempRoot))
			{
				this.tempRoot = Path.Combine(Path.GetTempPath(), StringResolver.GetString(1999218106) + Guid.NewGuid().ToString(StringResolver.GetString(1999217759)));
			}
			closure.TargetPath = Path.Combine(this.tempRoot, Guid.NewGuid().ToString(StringResolver.GetString(1999217759)));
			// Each copy is continued from the previous task, so copies never run in parallel.
			closure.Source.PendingTask = this.lastTask.ContinueWith(new Action<Task>(closure.CopySource), TaskScheduler.Default);
			this.lastTask = closure.Source.PendingTask;
			this.sourceEntries.Add(sourceId, closure.Source);
		}
		/// <summary>
		/// Runs on a background thread. If cleanup was requested before the copy started, the copy
		/// is skipped. ResolvedPath is set under the lock only after File.Copy succeeds, so readers
		/// see either no path or a complete file.
		/// </summary>
		private static void CopySourceFile(GridPageEditor.SourceCopyManager.DeferredSource source, string targetPath)
		{
			bool completed = false;
			try
			{
				lock (source.SyncLock)
				{
					if (source.IsPending)
					{
						source.Retention.CompleteCopy(true);
						completed = true;
						return;
					}
				}
				Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
				// The overwrite flag is false, which is safe here because each target name is a
				// fresh GUID.
				File.Copy(source.FallbackPath, targetPath, false);
				lock (source.SyncLock)
				{
					source.ResolvedPath = targetPath;
					source.Retention.CompleteCopy(true);
				}
				completed = true;
			}
			catch (Exception ex)
			{
				NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
				// A failed copy may leave a partial file, so it is deleted.
				GridPageEditor.SourceCopyManager.DeleteTempFile(targetPath);
			}
			finally
			{
				// Ensures the retention is always completed exactly once, even when the copy
				// throws.
				if (!completed)
				{
					lock (source.SyncLock)
					{
						source.Retention.CompleteCopy(source.IsPending);
					}
				}
			}
		}
		private static void DeleteTempFile(string path)
		{
			try
			{
				File.Delete(path);
			}
			catch (Exception ex)
			{
				NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
			}
		}
		/// <summary>
		/// IsPending is set under the lock, so a copy that has not started yet will skip its work.
		/// Cleanup runs synchronously after that source's copy task. Finished tasks are pruned so
		/// that pendingTasks does not keep growing.
		/// </summary>
		private void ScheduleCleanup(GridPageEditor.SourceCopyManager.DeferredSource source)
		{
			GridPageEditor.SourceCopyManager.CleanupClosure closure = new GridPageEditor.SourceCopyManager.CleanupClosure();
			closure.Deferred = source;
			lock (closure.Deferred.SyncLock)
			{
				closure.Deferred.IsPending = true;
			}
			Task item = closure.Deferred.PendingTask.ContinueWith(new Action<Task>(closure.CleanupAfterCompletion), TaskContinuationOptions.ExecuteSynchronously);
			this.pendingTasks.RemoveAll(new Predicate<Task>(GridPageEditor.SourceCopyManager.CompletedTaskFilter.Instance.IsTaskCompleted));
			this.pendingTasks.Add(item);
		}
		/// <summary>
		/// Schedules cleanup and drops the entry only when the count reaches zero. Unknown ids are
		/// ignored.
		/// </summary>
		public void ReleaseSource(string sourceId)
		{
			GridPageEditor.SourceCopyManager.DeferredSource value;
			if (!this.sourceEntries.TryGetValue(sourceId, out value))
			{
				return;
			}
			value.RetryCount--;
			if (value.RetryCount > 0)
			{
				return;
			}
			this.ScheduleCleanup(value);
			this.sourceEntries.Remove(sourceId);
		}
		public ISource GetSource(string sourceId)
		{
			GridPageEditor.SourceCopyManager.DeferredSource value;
			if (!this.sourceEntries.TryGetValue(sourceId, out value))
			{
				return null;
			}
			return value;
		}
		/// <summary>
		/// Restores from the copy when it exists and otherwise from the original path. The lock
		/// keeps a copy that is finishing from changing ResolvedPath during the call.
		/// </summary>
		public void RestoreSource(string sourceId)
		{
			GridPageEditor.SourceCopyManager.DeferredSource value;
			if (!this.sourceEntries.TryGetValue(sourceId, out value))
			{
				return;
			}
			lock (value.SyncLock)
			{
				SourcesManagerProvider.SourcesManager.Restore(value.Source, (value.ResolvedPath != null) ? value.ResolvedPath : value.FallbackPath);
			}
		}
		/// <summary>
		/// Schedules cleanup for every remaining source. The temp root is removed only after every
		/// cleanup and the last queued copy have finished, so no copy writes into a folder that has
		/// already been deleted.
		/// </summary>
		public void Dispose()
		{
			foreach (GridPageEditor.SourceCopyManager.DeferredSource current in this.sourceEntries.Values)
			{
				this.ScheduleCleanup(current);
			}
			this.sourceEntries.Clear();
			if (!string.IsNullOrEmpty(this.tempRoot))
			{
				GridPageEditor.SourceCopyManager.CleanupState cleanup = new GridPageEditor.SourceCopyManager.CleanupState();
				cleanup.FilePath = this.tempRoot;
				this.pendingTasks.Add(this.lastTask);
				Task.WhenAll(this.pendingTasks).ContinueWith(new Action<Task>(cleanup.DeleteFile), TaskScheduler.Default);
			}
			// Clearing the root means that a later AddSource creates a fresh folder.
			this.tempRoot = null;
		}
		/// <summary>
		/// Deletes the folder recursively, and only if its full path lies under the system temp
		/// path, its name starts with the same resolved prefix used when the root was created, and
		/// it exists. Errors are logged, not thrown.
		/// </summary>
		private static void DeleteTempDirectory(string path)
		{
			try
			{
				string fullPath = Path.GetFullPath(path);
				string text = Path.GetFullPath(Path.GetTempPath()).TrimEnd(new char[]
				{
					Path.DirectorySeparatorChar
				});
				string tempPrefix = text + Path.DirectorySeparatorChar;
				if (fullPath.StartsWith(tempPrefix, StringComparison.OrdinalIgnoreCase) && Path.GetFileName(fullPath).StartsWith(StringResolver.GetString(1999218106), StringComparison.Ordinal) && Directory.Exists(fullPath))
				{
					Directory.Delete(fullPath, true);
				}
			}
			catch (Exception ex)
			{
				NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
			}
		}
	}
}
