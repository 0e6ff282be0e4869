/*
 * Keeps an undo/redo history for a grid page, where each snapshot holds the sections state, the
 * section-formats state, the object-order flag and a view state. Each snapshot also holds
 * reference-counted copies of the source files the page refers to. BeginChange takes a snapshot
 * before an edit, and EndChange keeps it only if the sections, the formats or the flag changed,
 * which also empties the redo stack. All snapshots of one history copy source files into a single
 * shared temp folder, so a source can later be restored from its copy. A separate suspender
 * removes generated files of objects and section formats during an edit and regenerates them once,
 * at RegenerateNow or at Dispose.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Files;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Interfaces.Visitor;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.States;
using NorroTor.Core.Helpers;

public sealed partial class dje_z99L937BBDPX8W6WJN4KGCA8TT94QLRSNMW_ejd : bj
{
		/// <summary>
		/// Returns null rather than an empty list when tjy or its used-object list is null, so
		/// callers must check for null. The final null filter drops any plugin-app entry whose
		/// object is not actually an ObjectPluginApp.
		/// </summary>
		private List<ObjectPluginApp> GetUsedPluginApps()
		{
			GridPageCreationFacade gridPageCreationFacade = tjy;
			if (gridPageCreationFacade == null)
			{
				return null;
			}
			List<InfoObject> list = gridPageCreationFacade.GetUsedObjects();
			if (list == null)
			{
				return null;
			}
			return list.Where((InfoObject o) => o.InfoObjectType == PageObjectType.PluginApp).Select((InfoObject o) => o as ObjectPluginApp).Where((ObjectPluginApp p) => p != null)
				.ToList<ObjectPluginApp>();
		}

		private void ReapplyCurrent()
		{
			tqr(tqn());
		}

	/// <summary>
	/// Reference-counted store of source snapshots keyed by source ID. The first reference clones
	/// the source and copies its file into a temp folder owned by this store. Later references only
	/// raise the count, and the last release deletes the copy.
	/// </summary>
	private sealed class SourceSnapshotStore : IDisposable
	{
			public void AddReference(string sourceId)
			{
				SnapshotEntry entry;
				if (entries.TryGetValue(sourceId, out entry))
				{
					entry.ReferenceCount++;
					return;
				}
				// IDs the manager does not know get no entry, so a later RemoveReference does
				// nothing for them and GetSource returns null.
				Source sourceByID = SourcesManagerProvider.SourcesManager.GetSourceByID(sourceId);
				if (sourceByID == null)
				{
					return;
				}
				// The entry is added even when the file is missing or copying fails; CopyPath then
				// stays null or empty, and RealPath falls back to the original source's path.
				entry = new SnapshotEntry
				{
					OriginalSource = sourceByID.Clone() as Source,
					ReferenceCount = 1
				};
				try
				{
					if (File.Exists(sourceByID.RealPath))
					{
						// The folder is created only on the first source whose file exists, and
						// its GUID suffix gives each store its own folder.
						if (string.IsNullOrEmpty(tempDirectory))
						{
							tempDirectory = Path.Combine(Path.GetTempPath(), "Asm.NorroTor.SourceClipboard." + Guid.NewGuid().ToString("N"));
							Directory.CreateDirectory(tempDirectory);
						}
						// The copy is named by the source ID alone, so IDs must be usable as file
						// names. Overwrite is enabled, so a leftover file with the same name does
						// not make the copy fail.
						entry.CopyPath = Path.Combine(tempDirectory, sourceByID.ID);
						File.Copy(sourceByID.RealPath, entry.CopyPath, true);
					}
				}
				catch (Exception ex)
				{
					Log.Add(ex, Log.LogLevel.Warning);
					// After a failure the entry still counts references, but Restore will be
					// handed an empty copy path.
					entry.CopyPath = string.Empty;
				}
				entries.Add(sourceId, entry);
			}

			public void RemoveReference(string sourceId)
			{
				SnapshotEntry entry;
				if (!entries.TryGetValue(sourceId, out entry))
				{
					return;
				}
				// Example: two snapshots add the same ID, giving a count of 2. The first removal
				// leaves count 1 and keeps the file, and the second removal deletes both the copy
				// and the entry.
				entry.ReferenceCount--;
				if (entry.ReferenceCount > 0)
				{
					return;
				}
				if (!string.IsNullOrEmpty(entry.CopyPath))
				{
					try
					{
						if (File.Exists(entry.CopyPath))
						{
							File.Delete(entry.CopyPath);
						}
					}
					catch (Exception ex)
					{
						Log.Add(ex, Log.LogLevel.Warning);
					}
				}
				entries.Remove(sourceId);
			}

			/// <summary>
			/// Returns the entry itself, whose RealPath prefers the copy while that file exists.
			/// </summary>
			public ISource GetSource(string sourceId)
			{
				SnapshotEntry entry;
				if (!entries.TryGetValue(sourceId, out entry))
				{
					return null;
				}
				return entry;
			}

			/// <summary>
			/// Hands the manager the cloned source and the copy path; nothing happens for an ID
			/// without an entry.
			/// </summary>
			public void Restore(string sourceId)
			{
				SnapshotEntry entry;
				if (entries.TryGetValue(sourceId, out entry))
				{
					SourcesManagerProvider.SourcesManager.Restore(entry.OriginalSource, entry.CopyPath);
				}
			}

			/// <summary>
			/// Individual copies are not deleted one by one; removing the folder removes them. The
			/// folder is deleted only if it resolves under the system temp path and its name keeps
			/// the fixed prefix, so an unrelated directory is not removed recursively.
			/// </summary>
			public void Dispose()
			{
				entries.Clear();
				if (!string.IsNullOrEmpty(tempDirectory))
				{
					try
					{
						string fullPath = Path.GetFullPath(tempDirectory);
						string fullPath2 = Path.GetFullPath(Path.GetTempPath());
						if (fullPath.StartsWith(fullPath2, StringComparison.OrdinalIgnoreCase) && Path.GetFileName(fullPath).StartsWith("Asm.NorroTor.SourceClipboard.", StringComparison.Ordinal))
						{
							Directory.Delete(fullPath, true);
						}
					}
					catch (Exception ex)
					{
						Log.Add(ex, Log.LogLevel.Warning);
					}
				}
				tempDirectory = null;
			}

			private readonly Dictionary<string, SnapshotEntry> entries = new Dictionary<string, SnapshotEntry>();

			private string tempDirectory;
		/// <summary>
		/// Presents a snapshot as an ISource: ID and OriginalPath come from the clone, and RealPath
		/// comes from the copy while it still exists on disk.
		/// </summary>
		internal sealed class SnapshotEntry : ISource
		{
				public string ID
				{
					get
					{
						return OriginalSource.ID;
					}
				}

				public string OriginalPath
				{
					get
					{
						return OriginalSource.OriginalPath;
					}
				}

				public string RealPath
				{
					get
					{
						if (string.IsNullOrEmpty(CopyPath) || !File.Exists(CopyPath))
						{
							return OriginalSource.RealPath;
						}
						return CopyPath;
					}
				}

				public Source OriginalSource;

				public string CopyPath;

				/// <summary>
				/// Number of snapshots holding this ID; the entry is removed when the count reaches
				/// zero.
				/// </summary>
				public int ReferenceCount;
		}
	}
	/// <summary>
	/// Gathers the distinct source IDs found in source containers, with the HashSet dropping
	/// duplicates. Containers that are null, or whose SourceId fails Source.IsSourceID, are
	/// skipped, and callbacks are ignored.
	/// </summary>
	private sealed class SourceIdCollector : ISourcesOperationVisitor
	{
			public IEnumerable<string> GetSourceIds()
			{
				return sourceIds;
			}

			public void Visit(SourceContainer container, Action callback = null)
			{
				if (container == null)
				{
					return;
				}
				if (!Source.IsSourceID(container.SourceId))
				{
					return;
				}
				sourceIds.Add(container.SourceId);
			}

			public void Visit(List<SourceContainer> containers, Action<List<string>> callback = null)
			{
				if (containers == null)
				{
					return;
				}
				foreach (SourceContainer sourceContainer in containers)
				{
					Visit(sourceContainer, null);
				}
			}

			private readonly HashSet<string> sourceIds = new HashSet<string>();
	}
	/// <summary>
	/// Bounded undo and redo stacks of PageSnapshot that share one SourceSnapshotStore; the end of
	/// each list is the top of its stack.
	/// </summary>
	private sealed class UndoRedoHistory : IDisposable
	{
			public UndoRedoHistory(int capacity)
			{
				this.capacity = capacity;
				sourceStore = new SourceSnapshotStore();
				undoStack = new List<PageSnapshot>();
				redoStack = new List<PageSnapshot>();
			}

			public bool CanUndo()
			{
				return undoStack.Count > 0;
			}

			public bool CanRedo()
			{
				return redoStack.Count > 0;
			}

			/// <summary>
			/// Besides the snapshot, clones the sections and formats only so that EndChange can
			/// tell whether the edit changed anything.
			/// </summary>
			public PendingChange BeginChange(GridPageCreationFacade facade, adt viewState)
			{
				return new PendingChange
				{
					Snapshot = new PageSnapshot(facade, viewState, sourceStore),
					Sections = facade.Sections.Clone() as SectionCollection,
					SectionFormats = facade.SectionFormats.Clone() as SectionFormatCollection,
					ObjectsOrderToCheck = facade.ObjectsOrderToCheck
				};
			}

			public void EndChange(PendingChange change, GridPageCreationFacade facade)
			{
				if (change == null)
				{
					return;
				}
				// The snapshot is detached from the change before it is pushed, so change.Dispose
				// does not dispose the snapshot now held by the undo stack. Any recorded change
				// makes the redo entries unreachable, so they are disposed.
				if (!change.Sections.Equals(facade.Sections) || !change.SectionFormats.Equals(facade.SectionFormats) || change.ObjectsOrderToCheck != facade.ObjectsOrderToCheck)
				{
					PageSnapshot snapshot = change.Snapshot;
					change.Snapshot = null;
					Push(undoStack, snapshot);
					Clear(redoStack);
				}
				change.Dispose();
			}

			/// <summary>
			/// The current state goes to the redo stack before the top undo snapshot is returned
			/// for the caller to apply; the history no longer disposes that returned snapshot.
			/// </summary>
			public PageSnapshot Undo(GridPageCreationFacade facade, adt viewState)
			{
				if (!CanUndo())
				{
					return null;
				}
				Push(redoStack, new PageSnapshot(facade, viewState, sourceStore));
				return Pop(undoStack);
			}

			public PageSnapshot Redo(GridPageCreationFacade facade, adt viewState)
			{
				if (!CanRedo())
				{
					return null;
				}
				Push(undoStack, new PageSnapshot(facade, viewState, sourceStore));
				return Pop(redoStack);
			}

			/// <summary>
			/// Example: with capacity 3 and three entries, a fourth push disposes and drops the
			/// oldest entry at index 0. With capacity 0, each push disposes and drops the entry it
			/// just added.
			/// </summary>
			private void Push(List<PageSnapshot> stack, PageSnapshot snapshot)
			{
				stack.Add(snapshot);
				if (stack.Count > capacity)
				{
					stack[0].Dispose();
					stack.RemoveAt(0);
				}
			}

			/// <summary>
			/// Assumes a non-empty stack; Undo and Redo check this through CanUndo and CanRedo.
			/// </summary>
			private PageSnapshot Pop(List<PageSnapshot> stack)
			{
				int num = stack.Count - 1;
				PageSnapshot result = stack[num];
				stack.RemoveAt(num);
				return result;
			}

			private void Clear(List<PageSnapshot> stack)
			{
				foreach (PageSnapshot snapshot in stack)
				{
					snapshot.Dispose();
				}
				stack.Clear();
			}

			public void Dispose()
			{
				Clear(undoStack);
				Clear(redoStack);
				sourceStore.Dispose();
			}

			private readonly int capacity;

			private readonly SourceSnapshotStore sourceStore;

			private readonly List<PageSnapshot> undoStack;

			private readonly List<PageSnapshot> redoStack;
		/// <summary>
		/// Holds the pre-edit state between BeginChange and EndChange; disposing it releases the
		/// snapshot unless EndChange has already taken it.
		/// </summary>
		public sealed class PendingChange : IDisposable
		{
				public void Dispose()
				{
					if (Snapshot != null)
					{
						Snapshot.Dispose();
						Snapshot = null;
					}
					Sections = null;
					SectionFormats = null;
				}

				public PageSnapshot Snapshot;

				public SectionCollection Sections;

				public SectionFormatCollection SectionFormats;

				public bool ObjectsOrderToCheck;
		}
	}
	/// <summary>
	/// Removes generated files of objects and section formats during an edit, then regenerates them
	/// only for items still present on the page.
	/// </summary>
	private sealed class FileGenerationSuspender : IDisposable
	{
			public void Suspend(InfoObject infoObject)
			{
				// Items are not de-duplicated, so suspending the same item twice regenerates it
				// twice.
				objects.Add(infoObject);
				((OutputGenerator)infoObject).RemoveFGs(false);
			}

			public void Suspend(SectionFormat sectionFormat)
			{
				sectionFormats.Add(sectionFormat);
				sectionFormat.RemoveFGs(false);
			}

			/// <summary>
			/// Setting the flag keeps Dispose from regenerating a second time.
			/// </summary>
			public void RegenerateNow()
			{
				Regenerate();
				regenerated = true;
			}

			public void Dispose()
			{
				if (regenerated)
				{
					return;
				}
				Regenerate();
			}

			private bool ContainsObject(InfoObject target)
			{
				foreach (InfoObject infoObject in page.Sections.GetObjects())
				{
					if (infoObject == target)
					{
						return true;
					}
				}
				return false;
			}

			private bool ContainsSectionFormat(SectionFormat target)
			{
				foreach (SectionFormat sectionFormat in page.SectionFormats)
				{
					if (sectionFormat == target)
					{
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Presence is checked by reference, so items removed from the page during the edit get
			/// no files. A failure for one item is logged and does not stop the others.
			/// </summary>
			private void Regenerate()
			{
				foreach (InfoObject infoObject in objects)
				{
					if (ContainsObject(infoObject))
					{
						try
						{
							((OutputGenerator)infoObject).UpdateFGs();
							((OutputGenerator)infoObject).GenerateFGs();
						}
						catch (Exception ex)
						{
							Log.Add(ex, Log.LogLevel.Warning);
						}
					}
				}
				foreach (SectionFormat sectionFormat in sectionFormats)
				{
					if (ContainsSectionFormat(sectionFormat))
					{
						try
						{
							sectionFormat.UpdateFGs();
							sectionFormat.GenerateFGs(((ISiteElement)page).NodeID);
						}
						catch (Exception ex2)
						{
							Log.Add(ex2, Log.LogLevel.Warning);
						}
					}
				}
			}

			public FileGenerationSuspender(GridPage page)
			{
				this.page = page;
				objects = new List<InfoObject>();
				sectionFormats = new List<SectionFormat>();
			}

			private readonly GridPage page;

			private readonly List<InfoObject> objects;

			private readonly List<SectionFormat> sectionFormats;

			private bool regenerated;
	}
	private sealed partial class PageSnapshot : ISourceProvider, IDisposable
	{
			/// <summary>
			/// Captures the states, then registers with the shared store each collected source ID
			/// the manager still knows. Only those IDs are kept in sourceIds, so GetSourceByID
			/// answers only for this snapshot's sources.
			/// </summary>
			public PageSnapshot(GridPageCreationFacade facade, adt viewState, SourceSnapshotStore store)
			{
				sourceStore = store;
				sourceIds = new List<string>();
				SetSectionsState(facade.Sections.GetState());
				SetSectionFormatsState(facade.SectionFormats.GetState());
				SetObjectsOrderToCheck(facade.ObjectsOrderToCheck);
				SetViewState(viewState);
				SourceIdCollector collector = new SourceIdCollector();
				foreach (InfoObject infoObject in facade.Objects)
				{
					infoObject.Accept(collector);
				}
				facade.SectionFormats.Accept(collector);
				foreach (string text in collector.GetSourceIds())
				{
					if (SourcesManagerProvider.SourcesManager.GetSourceByID(text) != null)
					{
						sourceStore.AddReference(text);
						sourceIds.Add(text);
					}
				}
			}

			public State<SectionCollection> GetSectionsState()
			{
				return sectionsState;
			}

			private void SetSectionsState(State<SectionCollection> state)
			{
				sectionsState = state;
			}

			public State<SectionFormatCollection> GetSectionFormatsState()
			{
				return sectionFormatsState;
			}

			private void SetSectionFormatsState(State<SectionFormatCollection> state)
			{
				sectionFormatsState = state;
			}

			public bool GetObjectsOrderToCheck()
			{
				return objectsOrderToCheck;
			}

			private void SetObjectsOrderToCheck(bool value)
			{
				objectsOrderToCheck = value;
			}

			public adt GetViewState()
			{
				return viewState;
			}

			private void SetViewState(adt value)
			{
				viewState = value;
			}

			/// <summary>
			/// Limits lookups to this snapshot's IDs; the list check is linear in the number of
			/// sources.
			/// </summary>
			public ISource GetSourceByID(string sourceId)
			{
				if (!sourceIds.Contains(sourceId))
				{
					return null;
				}
				return sourceStore.GetSource(sourceId);
			}

			private readonly SourceSnapshotStore sourceStore;

			private readonly List<string> sourceIds;

			private State<SectionCollection> sectionsState;

			private State<SectionFormatCollection> sectionFormatsState;

			private bool objectsOrderToCheck;

			private adt viewState;
	}
}
