/*
 * This partial of the template editor holds its undoable edit actions, the undo/redo history that
 * runs them, and the code that renders the section preview onto the canvas. Each action is an
 * EditorAction whose Apply changes the shared breakpoint properties or section object collections,
 * and whose Revert puts back what Apply saved. EditorState applies a batch of actions, keeps it on
 * an undo stack, and replays or reverses whole batches. CanvasHost sizes the canvas from how far
 * visible objects spill outside the section, draws them by z-index, and passes the results to the
 * UI thread through ImageHelpers.InvokeSafely.
 */
using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Helpers;
using System.Linq;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core.Libraries.PluginApps.Exceptions;
using NorroTor.Core.Helpers;
using System.Threading;

public sealed partial class TemplateEditor : UserControl
{
	/// <summary>
	/// Vrátí seznam instancí doplňků. 
	/// </summary>
	private List<ObjectPluginApp> GetPluginApps()
	{
		// Returns null, not an empty list, when there is no facade or no used objects, so callers
		// must check for null.
		if (collectionsFacade == null) return null;

		var usedObjects = collectionsFacade.GetUsedObjects();

		if (usedObjects == null) return null;

		// Objects of the Addon type that are not ObjectPluginApp instances become null after the
		// cast and are dropped by the second filter.
		return usedObjects.Where(a => a.InfoObjectType == PageObjectType.Addon).Select(a => a as ObjectPluginApp).Where(a => a != null).ToList();
	}

	/// <summary>
	/// Aktualizuje pole do kterého se vykresluje šablona.
	/// </summary>
	private void RefreshCanvas()
	{
		// Control.Update repaints only regions that are already invalidated; it does not
		// invalidate the canvas itself.
		canvasControl.Update();
	}


	/// <summary>
	/// Ignores the passed properties and collections and switches sections through the owner. Apply
	/// shows firstSection and Revert shows secondSection, so undo returns to the earlier view only
	/// if second is the section shown before the change.
	/// </summary>
	private sealed class SectionChangeAction
	: EditorAction
	{
		private TemplateSection firstSection;
		private TemplateSection secondSection;
		private TemplateEditor owner;

		public SectionChangeAction(TemplateSection first, TemplateSection second, TemplateEditor editor)
		{
			firstSection = first;
			secondSection = second;
			this.owner = editor;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			owner.ChangeSection(firstSection);
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			owner.ChangeSection(secondSection);
		}
	}


	#region NudgeHelpers

	/// <summary>
	/// Keeps copies of object placements keyed by object ID and then by breakpoint, so an arrange
	/// action can put objects back where they were.
	/// </summary>
	private sealed class ArrangementTracker
	{
		private Dictionary<string, Dictionary<BreakPoint, TemplateObjectPlacement>> placements;

		public ArrangementTracker()
		{
			placements = new Dictionary<string, Dictionary<BreakPoint, TemplateObjectPlacement>>();
		}

		public void RecordPlacements(TemplateObjectSelection selection, BreakPoint breakPoint, ICollection<TemplateObject> objects)
		{
			// Records only while the map is empty, so the snapshot is taken on the first Apply; a
			// later Redo calls this again but keeps the original positions.
			if (placements.Count == 0)
			{
				foreach (TemplateObject selected in selection)
				{
					var target = objects.Where(a => a.ID == selected.ID).First() as TemplateObject;

					if (target != null)
					{
						// A confirmed object keeps only the current breakpoint's placement; an
						// unconfirmed one keeps every breakpoint's placement. Keys and placements
						// are cloned so later moves do not change the snapshot.
						if (target.Confirmed)
						{
							placements.Add(target.ID, new Dictionary<BreakPoint, TemplateObjectPlacement>());
							placements[target.ID].Add(breakPoint.Clone() as BreakPoint, target.Positions[breakPoint].Clone() as TemplateObjectPlacement);
						}
						else
						{
							placements.Add(target.ID, new Dictionary<BreakPoint, TemplateObjectPlacement>());
							foreach (var key in target.Positions.Keys)
							{
								placements[target.ID].Add(key.Clone() as BreakPoint, target.Positions[key].Clone() as TemplateObjectPlacement);
							}
						}
					}
				}
			}
		}

		public void RestorePlacements(TemplateObjectSelection selection, BreakPoint breakPoint, ICollection<TemplateObject> objects)
		{
			foreach (TemplateObject selected in selection)
			{
				var current = selected;

				var target = objects.Where(a => a.ID == current.ID).First() as TemplateObject;

				if (target != null)
				{
					// Replays every breakpoint saved for this object, which is one breakpoint or
					// all of them depending on how it was recorded.
					foreach (KeyValuePair<BreakPoint, TemplateObjectPlacement> entry in placements[selected.ID])
					{
						target.Move(entry.Key, entry.Value.Position.X, entry.Value.Position.Y);
						// Resize receives the difference between the saved size and the current
						// size; for example, a saved width of 100 and a current width of 140 gives
						// -40.
						target.Resize(entry.Key, entry.Value.Size.Width - target.Positions[entry.Key].Size.Width, entry.Value.Size.Height - target.Positions[entry.Key].Size.Height);
					}
				}
			}
		}
	}
	#endregion


	#region SendToBackHelpers

	/// <summary>
	/// Apply saves the z-index of every object in the section, not just the selected ones, and then
	/// sends the selection to the back. Revert writes all of the saved values back, which also
	/// undoes any renumbering of unselected objects.
	/// </summary>
	private sealed class ResetSizeCommand
	: EditorAction
	{
		private System.Collections.Generic.Dictionary<string, int> savedZIndexes;
		private TemplateSection section;

		public ResetSizeCommand(TemplateObjectSelection selection, BreakPoint breakPoint, TemplateSection templateSection) : base(selection, breakPoint)
		{
			section = templateSection;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			// A new map on each Apply lets Redo take a fresh snapshot. Two objects with the same
			// ID would make Add throw.
			savedZIndexes = new Dictionary<string, int>();

			foreach (TemplateObject templateObject in collections[section])
			{
				savedZIndexes.Add(templateObject.ID, templateObject.Positions[GetBreakPoint()].ZIndex);
			}

			GetSelection().SendToBack(GetBreakPoint(), collections[section]);
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			foreach (TemplateObject templateObject in collections[section])
			{
				templateObject.Positions[GetBreakPoint()].ZIndex = savedZIndexes[templateObject.ID];
			}
		}
	}
	#endregion


	#region UndoStateManager

	/// <summary>
	/// Holds the undo and redo stacks of action batches. The breakpoint dictionary is shared by
	/// reference with the caller. The section map is a separate dictionary whose values are the
	/// caller's collection objects, so every action edits the live collections.
	/// </summary>
	private sealed class EditorState
	{
		private Stack<HistoryEntry> undoStack;
		private Stack<HistoryEntry> redoStack;
		private SortedDictionary<BreakPoint, TemplateProperties> breakPoints;
		private Dictionary<TemplateSection, TemplateObjectsCollection> sectionCollections;

		public EditorState(SortedDictionary<BreakPoint, TemplateProperties> breakPoints, Dictionary<TemplateSection, TemplateObjectsCollection> sectionCollections, List<TemplateSection> sections)
		{
			undoStack = new Stack<HistoryEntry>();
			redoStack = new Stack<HistoryEntry>();
			this.breakPoints = breakPoints;
			// Only the listed sections are copied in; a listed section that is missing from the
			// given map makes the indexer throw.
			this.sectionCollections = new Dictionary<TemplateSection, TemplateObjectsCollection>();

			foreach (TemplateSection section in sections)
			{
				this.sectionCollections.Add(section, sectionCollections[section]);
			}
		}

		public bool CanUndo()
		{
			return undoStack.Count > 0;
		}

		public bool CanRedo()
		{
			return redoStack.Count > 0;
		}

		public void Push(List<EditorAction> actions, TemplateObjectSelection selection)
		{
			foreach (EditorAction action in actions)
			{
				action.Apply(breakPoints, sectionCollections);
			}
			// The batch is applied before it is recorded, so a failing action leaves nothing on
			// the undo stack.
			undoStack.Push(new HistoryEntry(actions, selection));
			// A new edit makes the redo history unreachable, so it is discarded here and its
			// actions release their sources.
			ClearRedo();
		}

		public TemplateObjectSelection Undo()
		{
			// Stack.Pop throws InvalidOperationException on an empty stack, so callers check
			// CanUndo first.
			var entry = undoStack.Pop();

			// Reverts run from last to first, so a batch [A, B] is undone as B and then A.
			for (int index = entry.GetActions().Count - 1; index >= 0; index--)
			{
				entry.GetActions()[index].Revert(breakPoints, sectionCollections);
			}
			redoStack.Push(entry);

			// Returns the selection stored with the batch so the caller can restore it.
			return entry.GetSelection();
		}

		public TemplateObjectSelection Redo()
		{
			var entry = redoStack.Pop();

			// Redo reapplies the actions in their original order.
			foreach (EditorAction action in entry.GetActions())
			{
				action.Apply(breakPoints, sectionCollections);
			}
			undoStack.Push(entry);
			return entry.GetSelection();
		}

		/// <summary>
		/// Moves every batch onto the redo stack, reverting each in turn.
		/// </summary>
		public void UndoAll()
		{
			while (undoStack.Count > 0)
			{
				Undo();
			}
		}

		public void ClearUndo()
		{
			// Discarded undo batches are committed before they are dropped; for DeleteAction this
			// removes the sources of the deleted objects.
			foreach (HistoryEntry entry in undoStack)
				foreach (EditorAction action in entry.GetActions())
				{
					action.Commit();
				}
			undoStack.Clear();
		}

		public void ClearRedo()
		{
			// Discarded redo batches call ReleaseSources instead of Commit.
			foreach (HistoryEntry entry in redoStack)
				foreach (EditorAction action in entry.GetActions())
				{
					action.ReleaseSources();
				}
			redoStack.Clear();
		}

		/// <summary>
		/// Swaps in new collection objects for the listed sections, so recorded actions act on them
		/// from now on; sections not listed keep their old collection.
		/// </summary>
		internal void ResetSections(Dictionary<TemplateSection, TemplateObjectsCollection> collections, List<TemplateSection> sections)
		{
			foreach (TemplateSection section in sections)
			{
				sectionCollections[section] = collections[section];
			}
		}

		/// <summary>
		/// A struct holding only references, so copies share one action list and one selection.
		/// </summary>
		internal struct HistoryEntry
		{
			private List<EditorAction> actions;
			private TemplateObjectSelection selection;

			public HistoryEntry(List<EditorAction> actions, TemplateObjectSelection selection) : this()
			{
				SetActions(actions);
				SetSelection(selection);
			}

			public List<EditorAction> GetActions()
			{
				return actions;
			}

			private void SetActions(List<EditorAction> actions)
			{
				this.actions = actions;
			}

			public TemplateObjectSelection GetSelection()
			{
				return selection;
			}

			private void SetSelection(TemplateObjectSelection selection)
			{
				this.selection = selection;
			}
		}
	}
	#endregion


	#region RemoveHelpers

	/// <summary>
	/// Created with a null breakpoint because removal is not tied to one breakpoint. Apply removes
	/// each selected object found by its ID and remembers the removed instance, Revert restores
	/// those instances, and Commit removes their sources once the entry leaves the undo stack.
	/// </summary>
	private sealed class DeleteAction
	: EditorAction
	{
		private readonly TemplateObjectSelection removedObjects;
		private TemplateSection section;

		public DeleteAction(TemplateObjectSelection selection, TemplateSection templateSection) : base(selection, null)
		{
			removedObjects = new TemplateObjectSelection();
			section = templateSection;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			// Clearing first keeps a Redo from adding the same objects to the restore list twice.
			removedObjects.Clear();
			foreach (TemplateObject templateObject in GetSelection())
			{
				var removed = collections[section].GetByInfoObjectId(templateObject.ID);
				collections[section].Remove(removed);
				removedObjects.Add(removed);
			}
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			foreach (TemplateObject templateObject in removedObjects)
			{
				collections[section].Restore(templateObject);
			}
		}

		public override void Commit()
		{
			removedObjects.RemoveSources();
		}
	}

	#endregion

	#region ArrangeHelpers

	/// <summary>
	/// The two constructors set isHorizontal, which decides whether Apply uses the horizontal or
	/// the vertical alignment value.
	/// </summary>
	private sealed class AlignObjectCommand
	: EditorAction
	{
		private ArrangementTracker placementTracker;
		private TemplateSection section;
		private bool isHorizontal;
		private VerticalAlignment verticalAlignment;
		private Alignment horizontalAlignment;

		public AlignObjectCommand(TemplateObjectSelection selection, BreakPoint breakPoint, TemplateSection templateSection, VerticalAlignment alignment) : base(selection, breakPoint)
		{
			isHorizontal = false;
			section = templateSection;
			verticalAlignment = alignment;

			placementTracker = new ArrangementTracker();
		}

		public AlignObjectCommand(TemplateObjectSelection selection, BreakPoint breakPoint, TemplateSection templateSection, Alignment alignment) : base(selection, breakPoint)
		{
			isHorizontal = true;
			section = templateSection;
			horizontalAlignment = alignment;

			placementTracker = new ArrangementTracker();
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			// Placements are recorded before arranging; the tracker keeps only the first snapshot,
			// so undo after any number of redos returns to the original layout.
			placementTracker.RecordPlacements(GetSelection(), GetBreakPoint(), collections[section]);
			if (isHorizontal)
				GetSelection().ArrangeHor(GetBreakPoint(), horizontalAlignment);
			else
				GetSelection().ArrangeVer(GetBreakPoint(), verticalAlignment);
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			placementTracker.RestorePlacements(GetSelection(), GetBreakPoint(), collections[section]);
		}
	}
	#endregion

	/// <summary>
	/// Its public fields are set by the caller before use. RenderExportImage does the measuring and
	/// drawing on a copy of the owner's image and marshals every control change through
	/// InvokeSafely. OnTaskCompleted runs after a render task and starts one more refresh if
	/// isReady was set in the meantime.
	/// </summary>
	private sealed class CanvasHost
	{
		public TemplateEditor owner;
		public bool showWaitCursor;
		public Action endAction;

		public CanvasHost()
		{
		}

		internal void RenderExportImage()
		{
			var state = new PreviewImageState();
			state.owner = this;

			// Returns before touching any control when there is no collections facade.
			if (owner.CollectionsFacade == null) return;

			state.enabled = owner.TryRefreshPreview();
			// Drawing goes onto a copy, so the owner's base image stays unchanged.
			state.image = new Bitmap(owner.image);

			Size sectionSize;

			int overflowX, overflowY;
			int sectionWidth = GetSectionSize(owner.section, owner.breakPoint, owner.collectionsFacade.DynamicProperties[owner.breakPoint]).Width;
			int sectionHeight = owner.sectionProperties.Height;
			// Each overflow is the largest distance any visible object extends past either edge of
			// the section. If nothing is visible, both stay at Int32.MinValue and add nothing
			// below. With a section width of 800, an object at X = -30 gives 30, and one at X =
			// 750 with width 100 gives 50, so overflowX is 50.
			overflowX = overflowY = Int32.MinValue;
			foreach (TemplateObject templateObject in owner.objectsCollection)
			{
				var placement = templateObject.Positions[owner.breakPoint];
				if (placement.Visible)
				{
					if (-placement.Position.X > overflowX)
					{
						overflowX = -placement.Position.X;
					}
					if (placement.Position.X + placement.Size.Width - sectionWidth > overflowX)
					{
						overflowX = placement.Position.X + placement.Size.Width - sectionWidth;
					}
					if (-placement.Position.Y > overflowY)
					{
						overflowY = -placement.Position.Y;
					}
					if (placement.Position.Y + placement.Size.Height - sectionHeight > overflowY)
					{
						overflowY = placement.Position.Y + placement.Size.Height - sectionHeight;
					}
				}
			}
			// The overflow is doubled because the image is centred, so space is needed on both
			// sides, and 8 is added as padding. The result is capped at 15000. For example, 800 +
			// 50 * 2 + 8 = 908.
			state.minWidth = Math.Min(owner.size.Width + (overflowX > 0 ? overflowX * 2 + 8 : 0), 15000);
			state.minHeight = Math.Min(owner.size.Height + (overflowY > 0 ? overflowY * 2 + 8 : 0), 15000);
			state.hasHorizontalScrollBar = state.minWidth > owner.canvasHost.Width;
			// The vertical bar is decided with the height already reduced by a horizontal bar. If
			// only the vertical bar appears, the horizontal bar is checked again against the width
			// left beside it.
			state.hasVerticalScrollBar = state.minHeight > owner.canvasHost.Height - (state.hasHorizontalScrollBar ? SystemInformation.HorizontalScrollBarHeight : 0);
			if (state.hasVerticalScrollBar && !state.hasHorizontalScrollBar)
			{
				state.hasHorizontalScrollBar = state.minWidth > owner.canvasHost.Width - SystemInformation.VerticalScrollBarWidth;
			}

			ImageHelpers.InvokeSafely(owner.canvasControl, state.ApplySize);
			// Centres the image within the canvas, which may be larger than the image after
			// ApplySize.
			owner.point = new Point((owner.canvasControl.Width - state.image.Width) / 2, (owner.canvasControl.Height - state.image.Height) / 2);

			if (state.enabled)
			{
				sectionSize = GetSectionSize(owner.section, owner.breakPoint, owner.collectionsFacade.DynamicProperties[owner.breakPoint]);
				// A section with zero height draws no objects, but the image is still applied
				// below.
				if (sectionSize.Height > 0)
				{
					if (showWaitCursor) ImageHelpers.InvokeSafely(owner, ShowWaitCursor);
					if (owner.refreshTimer.Enabled) owner.refreshTimer.Stop();
					var visibleObjects = new List<TemplateObject>();
					foreach (TemplateObject templateObject in owner.objectsCollection)
					{
						if (templateObject.Positions[owner.breakPoint].Visible)
						{
							visibleObjects.Add(templateObject);
						}
					}
					// Sorted by ascending z-index, so higher objects are drawn later and end up on
					// top.
					visibleObjects.Sort(CompareZIndex);
					using (Graphics graphics = Graphics.FromImage(state.image))
					{
						foreach (TemplateObject templateObject in visibleObjects)
						{
							TemplateObjectPlacement placement = templateObject.Positions[owner.breakPoint];
							Image objectImage = owner.GetCachedObjectImage(templateObject);
							if (objectImage == null)
							{
								// Objects without a cached image are drawn as a localized message
								// image of the placement's size.
								objectImage = owner.CreateMessageImage(ControlLocalizer.Translate(StringResolver.GetString(1998632679)), placement.Size);
							}
							// In right-to-left mode X is mirrored; for width 800, X 100 and object
							// width 200, drawing starts at 500.
							graphics.DrawImageUnscaled(objectImage, owner.isRightToLeft ? new Point(owner.size.Width - placement.Position.X - placement.Size.Width, placement.Position.Y) : placement.Position);
						}
					}
				}
			}
			ImageHelpers.InvokeSafely(owner.canvasControl, state.ApplyImage);

			// The resize handler runs only when the wait cursor was requested.
			if (showWaitCursor) ImageHelpers.InvokeSafely(owner, RaiseChanged);
			owner.refreshTimer.Stop();

			ImageHelpers.InvokeSafely(owner, state.ApplyEnabled);

			if (showWaitCursor) ImageHelpers.InvokeSafely(owner, ShowDefaultCursor);
		}

		internal void ShowWaitCursor()
		{
			owner.Cursor = Cursors.WaitCursor;
		}

		internal int CompareZIndex(TemplateObject first, TemplateObject second)
		{
			// Negative when the first object is lower, so List.Sort orders from back to front.
			return first.Positions[owner.breakPoint].ZIndex - second.Positions[owner.breakPoint].ZIndex;
		}

		internal void RaiseChanged()
		{
			owner.OnHostResize(null, EventArgs.Empty);
		}

		internal void ShowDefaultCursor()
		{
			owner.Cursor = Cursors.Default;
		}

		internal void OnTaskCompleted(Task task)
		{
			// If isReady was set while this render was busy, the flag is reset and one more
			// refresh is queued on the canvas thread. The delegate is created once and then
			// reused.
			owner.isBusy = false;
			if (owner.isReady)
			{
				owner.isReady = false;
				ImageHelpers.InvokeSafely(owner.canvasControl, endAction ?? (endAction = RefreshAfterRender));
			}
		}

		internal void RefreshAfterRender()
		{
			owner.QueueRefresh(false);
		}
	}

	#region BringToFrontHelpers

	/// <summary>
	/// Works like the send-to-back action: Apply saves the z-index of every object in the section
	/// at the breakpoint before bringing the selection forward, and Revert writes all of those
	/// values back.
	/// </summary>
	private sealed class BringToFrontAction
	: EditorAction
	{
		private Dictionary<string, int> zIndexes;
		private TemplateSection section;

		public BringToFrontAction(TemplateObjectSelection selection, BreakPoint breakPoint, TemplateSection templateSection) : base(selection, breakPoint)
		{
			section = templateSection;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			zIndexes = new Dictionary<string, int>();
			foreach (TemplateObject templateObject in collections[section])
			{
				zIndexes.Add(templateObject.ID, templateObject.Positions[GetBreakPoint()].ZIndex);
			}
			GetSelection().BringToFront(GetBreakPoint(), collections[section]);
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> collections)
		{
			foreach (TemplateObject templateObject in collections[section])
			{
				templateObject.Positions[GetBreakPoint()].ZIndex = zIndexes[templateObject.ID];
			}
		}
	}
	#endregion

	/// <summary>
	/// Carries the section that a section event refers to.
	/// </summary>
	public sealed class SectionEventArgs : EventArgs
	{
		private TemplateSection section;

		public SectionEventArgs(TemplateSection templateSection)
		{
			SetSection(templateSection);
		}

		public TemplateSection GetSection()
		{
			return section;
		}

		private void SetSection(TemplateSection templateSection)
		{
			section = templateSection;
		}
	}

	/// <summary>
	/// Holds static delegate fields and a single shared Instance whose small methods serve as those
	/// delegates: predicates and projections over info objects, template object IDs, and error
	/// logging.
	/// </summary>
	[Serializable]
	private sealed class BackgroundLoader
	{
		public static Action actionCache;

		public static Action secondActionCache;

		public static Func<InfoObject, bool> isPluginObjectCache;

		public static Func<InfoObject, ObjectPluginApp> asPluginAppCache;

		public static Func<ObjectPluginApp, bool> hasPluginAppCache;

		public static ThreadStart backgroundWorkCache;

		public static ThreadStart backgroundDoneCache;

		public static Action<PluginAppVersionException> logVersionErrorCache;

		public static Func<TemplateObject, bool> matchesObjectCache;

		public static Func<TemplateObject, string> objectIdCache;

		public static readonly TemplateEditor.BackgroundLoader Instance = new TemplateEditor.BackgroundLoader();

		public BackgroundLoader()
		{
		}

		internal void InitializeObjectCache()
		{
			// Creates the shared clipboard serializer for info objects in a static field of the
			// editor.
			TemplateEditor.infoExporter = new ClipboardSerializer<InfoObject>(null);
		}

		internal void InitializeSelectionCache()
		{
			// The selection serializer is given SelectionState as an additional type it must
			// handle.
			TemplateEditor.selectionExporter = new ClipboardSerializer<TemplateObjectSelection>(new Type[]
				{
					typeof(SelectionState)
				});
		}

		internal bool IsPluginObject(InfoObject infoObject)
		{
			return infoObject.InfoObjectType == PageObjectType.Addon;
		}

		internal ObjectPluginApp AsPluginApp(InfoObject infoObject)
		{
			return infoObject as ObjectPluginApp;
		}

		internal bool IsPluginApp(ObjectPluginApp pluginApp)
		{
			return pluginApp != null;
		}

		internal void LogVersionException(PluginAppVersionException exception)
		{
			// Plugin version errors are logged at Error level.
			Log.Add(exception, Log.LogLevel.Error);
		}

		internal string GetObjectId(TemplateObject templateObject)
		{
			return templateObject.ID;
		}
	}

	/// <summary>
	/// Both public fields must be set before Install runs. Install passes the editor's progress and
	/// download-finished callbacks, together with its plugin app list, to the library's Install.
	/// </summary>
	private sealed class InstallHandler
	{
		public TemplateEditor owner;
		public string installName;

		public InstallHandler()
		{
		}

		internal void Install()
		{
			owner.pluginAppsLibrary.Install(installName, owner.SetProgress, owner.OnPluginAppDownloaded, owner.pluginApps);
		}
	}

}
