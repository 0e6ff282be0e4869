/*
 * Defines the template editor's undoable edit commands and a few small helper types for events,
 * canvas preview updates and plugin downloads. Each command keeps a selection and a breakpoint
 * from construction. Apply changes the per-section object collections, sometimes reading the
 * per-breakpoint template properties, and Revert undoes that change. Several commands undo by
 * restoring placements that an ArrangementTracker recorded at the start of Apply. Commit and
 * ReleaseSources do nothing in the base class; some commands override them to call RemoveSources
 * on objects they hold. The other nested classes store arguments as fields and pass them to
 * methods or controls of the owning editor.
 */
using DevComponents.DotNetBar;
using ImageMagick;
using I = System.IO;
using iox = System.IO.Abstractions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using NorroTor.BL.MediaQueries.Ranges;
using NorroTor.BL.Project;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Files;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Pages;
using NorroTor.BL.Project.Sections;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using Size = System.Drawing.Size;

public sealed partial class TemplateEditor : UserControl
{
	/// <summary>
	/// Stores the arguments of one download result, so the parameterless Invoke2 can pass them all
	/// to the owner's OnPluginAppDownloaded.
	/// </summary>
	private sealed class LoadCallbackState
	{
		public TemplateEditor owner;

		public string key2;

		public bool success;

		public byte[] data;

		public Exception error;

		internal void Invoke2()
		{
			owner.OnPluginAppDownloaded(key2, success, data, error);
		}
	}

	/// <summary>
	/// Event data holding a single breakpoint; its setter is private, so the value is fixed by the
	/// constructor.
	/// </summary>
	public sealed class BreakPointEventArgs : System.EventArgs
	{
		private BreakPoint breakPoint;

		public BreakPointEventArgs(BreakPoint breakPoint)
		{
			SetBreakPoint(breakPoint);
		}

		public BreakPoint GetBreakPoint()
		{
			return breakPoint;
		}

		private void SetBreakPoint(BreakPoint value)
		{
			breakPoint = value;
		}
	}

	/// <summary>
	/// Event data holding an object ID and type, both set only by the constructor.
	/// </summary>
	public sealed class ObjectActivatedEventArgs : System.EventArgs
	{
		private string objectId;

		private PageObjectType objectType;

		public ObjectActivatedEventArgs(string objectId, PageObjectType objectType)
		{
			SetObjectId(objectId);
			SetObjectType(objectType);
		}

		public string GetObjectId()
		{
			return objectId;
		}

		private void SetObjectId(string value)
		{
			objectId = value;
		}

		public PageObjectType GetObjectType()
		{
			return objectType;
		}

		private void SetObjectType(PageObjectType value)
		{
			objectType = value;
		}
	}

	/// <summary>
	/// Handler signatures for the editor's events, each paired with its event-args type.
	/// </summary>
	public delegate void ResizeHandler(object sender, SectionEventArgs e);

	public delegate void BreakPointChangedHandler(object sender, BreakPointEventArgs e);

	public delegate void ItemActivatedHandler(object sender, ObjectActivatedEventArgs e);

	/// <summary>
	/// Base class of the undoable commands. Apply and Revert get the same dictionaries; most
	/// subclasses index objects[section], so that section key must be present or the indexer
	/// throws.
	/// </summary>
	private abstract class EditorAction
	{
		private TemplateObjectSelection selection;

		private BreakPoint breakPoint;

		/// <summary>
		/// Empty selection and null breakpoint, for commands that do not work on a selection.
		/// </summary>
		public EditorAction()
		{
			SetSelection(new TemplateObjectSelection());
			SetBreakPoint(null);
		}

		public EditorAction(TemplateObjectSelection selection, BreakPoint breakPoint)
		{
			// Wraps the passed selection in a new TemplateObjectSelection instead of keeping the
			// caller's instance.
			SetSelection(new TemplateObjectSelection(selection));
			SetBreakPoint(breakPoint);
		}

		protected TemplateObjectSelection GetSelection()
		{
			return selection;
		}

		private void SetSelection(TemplateObjectSelection value)
		{
			selection = value;
		}

		protected BreakPoint GetBreakPoint()
		{
			return breakPoint;
		}

		private void SetBreakPoint(BreakPoint value)
		{
			breakPoint = value;
		}

		public abstract void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects);

		public abstract void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects);

		/// <summary>
		/// Optional hooks; the base versions do nothing.
		/// </summary>
		public virtual void Commit()
		{
		}

		public virtual void ReleaseSources()
		{
		}
	}

	/// <summary>
	/// Resizes the selection at one breakpoint; Revert restores the placements recorded just before
	/// the resize.
	/// </summary>
	private sealed class ResizeAction : EditorAction
	{
		private ArrangementTracker helper;

		private int newWidth;

		private int newHeight;

		private TemplateSection section;

		public ResizeAction(TemplateObjectSelection selection, BreakPoint breakPoint, int width, int height, TemplateSection section)
			: base(selection, breakPoint)
		{
			newWidth = width;
			newHeight = height;
			this.section = section;
			helper = new ArrangementTracker();
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			// Recording must come before Resize; otherwise Revert would put back the already
			// resized placements.
			helper.RecordPlacements(GetSelection(), GetBreakPoint(), objects[section]);
			GetSelection().Resize(GetBreakPoint(), objects[section], newWidth, newHeight);
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			helper.RestorePlacements(GetSelection(), GetBreakPoint(), objects[section]);
		}
	}

	/// <summary>
	/// Pastes the selection into one section; pastedObjects collects objects whose sources
	/// ReleaseSources later removes.
	/// </summary>
	private sealed class PasteAction : EditorAction
	{
		private readonly TemplateObjectSelection pastedObjects = new TemplateObjectSelection();

		private TemplateSection section;

		public PasteAction(TemplateObjectSelection selection, BreakPoint breakPoint, TemplateSection section)
			: base(selection, breakPoint)
		{
			this.section = section;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			// First() throws on an empty selection, so Apply needs at least one selected object.
			string prefixObj = GetSelection().First().Object.ObjectPrefix;
			// The flag is true only when the first object's prefix equals the string resolved for
			// the target section; there are four section and string pairs. The flag is passed
			// unchanged to Paste.
			bool flag = (prefixObj == StringResolver.GetString(1998632577) && section == TemplateSection.PageHeader) || (prefixObj == StringResolver.GetString(1998632593) && section == TemplateSection.PageFooter) || (prefixObj == StringResolver.GetString(1998632609) && section == TemplateSection.LightboxPanel) || (prefixObj == StringResolver.GetString(1998632630) && section == TemplateSection.Object);
			objects[section].Paste(GetSelection(), GetBreakPoint(), flag);
			foreach (TemplateObject current in GetSelection())
			{
				// Each pasted object gets its partial bounds updated for this section and
				// breakpoint, then is added to pastedObjects.
				UpdatePartialBounds(current, GetBreakPoint(), section, properties);
				pastedObjects.Add(current);
			}
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			// For each selected object, Revert looks up the collection's instance by ID, adds it
			// to pastedObjects and calls RemoveFGs on it. It then removes the selected object from
			// the collection.
			foreach (TemplateObject target in GetSelection())
			{
				TemplateObject byInfoObjectId = objects[section].GetByInfoObjectId(target.ID);
				pastedObjects.Add(byInfoObjectId);
				byInfoObjectId.RemoveFGs();
				objects[section].Remove(target);
			}
		}

		public override void ReleaseSources()
		{
			pastedObjects.RemoveSources();
		}
	}

	/// <summary>
	/// Sets the visibility of the selected objects and saves their previous visibility per object
	/// ID and breakpoint for Revert. It acts on just the current breakpoint when fromBreakPointOnly
	/// is true; otherwise it calls SetVisibilityFrom.
	/// </summary>
	private sealed class ChangeOrderCommand : EditorAction
	{
		private Dictionary<string, Dictionary<BreakPoint, bool>> visibilityByObject;

		private bool visible;

		private bool fromBreakPointOnly;

		private TemplateSection section;

		public ChangeOrderCommand(TemplateObjectSelection selection, BreakPoint breakPoint, bool visible, bool fromBreakPointOnly, TemplateSection section)
			: base(selection, breakPoint)
		{
			this.visible = visible;
			this.fromBreakPointOnly = fromBreakPointOnly;
			this.section = section;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			// The map is rebuilt on each Apply, so a repeated Apply replaces the old snapshot
			// instead of adding to it.
			visibilityByObject = new Dictionary<string, Dictionary<BreakPoint, bool>>();
			foreach (TemplateObject current in GetSelection())
			{
				// Creates the per-object map the first time an ID is seen.
				if (!visibilityByObject.ContainsKey(current.ID))
				{
					visibilityByObject.Add(current.ID, new Dictionary<BreakPoint, bool>());
				}
				if (fromBreakPointOnly)
				{
					// Positions[GetBreakPoint()] throws if the object has no position at the
					// current breakpoint.
					visibilityByObject[current.ID].Add(GetBreakPoint(), current.Positions[GetBreakPoint()].Visible);
					current.SetVisibilityIn(GetBreakPoint(), visible);
					continue;
				}
				foreach (BreakPoint current2 in current.Positions.Keys)
				{
					// Only breakpoints comparing less than or equal to the current one are saved,
					// and Revert restores exactly those entries.
					if (current2 <= GetBreakPoint())
					{
						visibilityByObject[current.ID].Add(current2, current.Positions[current2].Visible);
					}
				}
				current.SetVisibilityFrom(GetBreakPoint(), visible);
			}
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			// Revert depends on the map built by Apply; before any Apply, visibilityByObject is
			// null.
			foreach (TemplateObject current in GetSelection())
			{
				foreach (KeyValuePair<BreakPoint, bool> current2 in visibilityByObject[current.ID])
				{
					current.SetVisibilityIn(current2.Key, current2.Value);
				}
			}
		}
	}

	/// <summary>
	/// Holds canvas size, image and enabled state, which its three methods apply to the editor
	/// reached through owner.owner.
	/// </summary>
	private sealed class PreviewImageState
	{
		public bool hasVerticalScrollBar;

		public int minWidth;

		public bool hasHorizontalScrollBar;

		public int minHeight;

		public Image image;

		public bool enabled;

		public CanvasHost owner;

		public PreviewImageState()
		{
		}

		internal void ApplySize()
		{
			// Width is the host width minus the scroll-bar width when a vertical bar is shown, but
			// never below minWidth. Example: host 800, a 17-pixel bar, minWidth 600 gives 783;
			// with minWidth 1000 it gives 1000.
			owner.owner.canvasControl.Width = Math.Max(owner.owner.canvasHost.Width - (hasVerticalScrollBar ? SystemInformation.VerticalScrollBarWidth : 0), minWidth);
			owner.owner.canvasControl.Height = Math.Max(owner.owner.canvasHost.Height - (hasHorizontalScrollBar ? SystemInformation.HorizontalScrollBarHeight : 0), minHeight);
		}

		internal void ApplyImage()
		{
			// Draws the image at the editor's point onto a new bitmap the size of the canvas, then
			// shows that bitmap.
			Bitmap bitmap = new Bitmap(owner.owner.canvasControl.Width, owner.owner.canvasControl.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.DrawImage(image, owner.owner.point);
			}
			owner.owner.canvasControl.Image = bitmap;
			// Only when the canvas first becomes visible, the scroll positions are centred.
			// Example: canvas 1200 wide in an 800-wide host gives (1200-800)/2 = 200; a canvas
			// narrower than the host is clamped to 0.
			if (!owner.owner.canvasControl.Visible)
			{
				owner.owner.canvasControl.Visible = true;
				owner.owner.canvasHost.HorizontalScroll.Value = Math.Max((owner.owner.canvasControl.Width - owner.owner.canvasHost.Width) / 2, 0);
				owner.owner.canvasHost.VerticalScroll.Value = Math.Max((owner.owner.canvasControl.Height - owner.owner.canvasHost.Height) / 2, 0);
			}
		}

		internal void ApplyEnabled()
		{
			// After enabling or disabling the toolbar and canvas, refreshes the resize handles and
			// status bar.
			owner.owner.toolbarLayoutPanel.Enabled = enabled;
			owner.owner.canvasControl.Enabled = enabled;
			owner.owner.UpdateResizeHandles(owner.owner.selection);
			owner.owner.UpdateStatusBar();
		}
	}

	/// <summary>
	/// Uses the base default constructor; Apply and Revert ignore both dictionaries and call
	/// owner.ChangeBreakPoint with the target or the original breakpoint.
	/// </summary>
	private sealed class BreakPointChangeAction : EditorAction
	{
		private BreakPoint fromBreakPoint;

		private BreakPoint toBreakPoint;

		private TemplateEditor owner;

		public BreakPointChangeAction(BreakPoint fromBreakPoint, BreakPoint toBreakPoint, TemplateEditor owner)
		{
			this.fromBreakPoint = fromBreakPoint;
			this.toBreakPoint = toBreakPoint;
			this.owner = owner;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			owner.ChangeBreakPoint(toBreakPoint);
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			owner.ChangeBreakPoint(fromBreakPoint);
		}
	}

	/// <summary>
	/// Run passes key3, the owner's SetProgress and OnPluginAppDownloaded as callbacks, and
	/// owner.pluginApps to pluginAppsLibrary.Update.
	/// </summary>
	private sealed class PluginUpdateWorker
	{
		public TemplateEditor owner;

		public string key3;

		internal void Run()
		{
			owner.pluginAppsLibrary.Update(key3, owner.SetProgress, owner.OnPluginAppDownloaded, owner.pluginApps);
		}
	}

	/// <summary>
	/// Moves the selection by a fixed offset at one breakpoint; Revert restores the placements
	/// recorded at the start of Apply.
	/// </summary>
	private sealed class MoveAction : EditorAction
	{
		private ArrangementTracker helper;

		private int offsetX;

		private int offsetY;

		private TemplateSection section;

		public MoveAction(TemplateObjectSelection selection, BreakPoint breakPoint, int offsetX, int offsetY, TemplateSection section)
			: base(selection, breakPoint)
		{
			this.offsetX = offsetX;
			this.offsetY = offsetY;
			this.section = section;
			helper = new ArrangementTracker();
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			helper.RecordPlacements(GetSelection(), GetBreakPoint(), objects[section]);
			foreach (TemplateObject target in GetSelection())
			{
				// Moves the collection's instance found by ID, not the selection's object. New
				// position is current position plus offset, e.g. (100,40) with offset (5,-10)
				// gives (105,30).
				TemplateObject byInfoObjectId = objects[section].GetByInfoObjectId(target.ID);
				byInfoObjectId.Move(GetBreakPoint(), byInfoObjectId.Positions[GetBreakPoint()].Position.X + offsetX, byInfoObjectId.Positions[GetBreakPoint()].Position.Y + offsetY);
			}
			// Each selection breakpoint is bound with PartialBoundTo to that breakpoint's section
			// size and a 10 by 10 size. When the selection is Confirmed, only the current
			// breakpoint is bound; properties[current] throws if there is no entry for it.
			foreach (BreakPoint current in GetSelection().Positions.Keys)
			{
				if (!GetSelection().Confirmed || GetBreakPoint().Equals(current))
				{
					GetSelection().PartialBoundTo(current, GetSectionSize(section, current, properties[current]), new Size(10, 10));
				}
			}
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			helper.RestorePlacements(GetSelection(), GetBreakPoint(), objects[section]);
		}
	}

	/// <summary>
	/// Spreads the selection at one breakpoint, evenly when distributeEvenly is true; Revert
	/// restores the recorded placements.
	/// </summary>
	private sealed class DistributeAction : EditorAction
	{
		private ArrangementTracker helper = new ArrangementTracker();

		private bool distributeEvenly;

		private TemplateSection section;

		public DistributeAction(TemplateObjectSelection selection, BreakPoint breakPoint, TemplateSection section, bool distributeEvenly)
			: base(selection, breakPoint)
		{
			this.distributeEvenly = distributeEvenly;
			this.section = section;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			helper.RecordPlacements(GetSelection(), GetBreakPoint(), objects[section]);
			GetSelection().Distribute(GetBreakPoint(), distributeEvenly);
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			helper.RestorePlacements(GetSelection(), GetBreakPoint(), objects[section]);
		}
	}

	/// <summary>
	/// Adds one object to a section. The base class gets an empty selection, which Apply fills with
	/// the added object.
	/// </summary>
	private sealed class AddObjectAction : EditorAction
	{
		private TemplateObject targetObject;

		private TemplateSection section;

		public AddObjectAction(TemplateObject targetObject, BreakPoint breakPoint, TemplateSection section)
			: base(new TemplateObjectSelection(), breakPoint)
		{
			this.targetObject = targetObject;
			this.section = section;
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			// Passes the section's size at every breakpoint, plus true, to the collection's Add.
			objects[section].Add(targetObject, GetBreakPoint(), GetSectionSizesByBreakPoint(section, properties), true);
			GetSelection().Add(targetObject);
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			// Replaces targetObject with the collection's instance found by ID, so the RemoveFGs
			// and Remove calls and a later ReleaseSources act on that instance.
			targetObject = objects[section].GetByInfoObjectId(targetObject.ID);
			targetObject.RemoveFGs();
			objects[section].Remove(targetObject);
		}

		public override void ReleaseSources()
		{
			targetObject.RemoveSources();
		}
	}

	/// <summary>
	/// Removes the selection's objects from a section. The base breakpoint is null. Revert puts
	/// them back, and Commit calls RemoveSources on each of them.
	/// </summary>
	private sealed class DeleteObjectsCommand : EditorAction
	{
		private List<TemplateObject> removedObjects;

		private TemplateSection section;

		public DeleteObjectsCommand(TemplateObjectSelection selection, TemplateSection section)
			: base(selection, null)
		{
			this.section = section;
			removedObjects = new List<TemplateObject>();
		}

		public override void Apply(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			// Clearing first keeps a repeated Apply from listing an object twice.
			removedObjects.Clear();
			foreach (TemplateObject current in GetSelection())
			{
				// The collection's instance found by ID is removed and kept, so Revert can pass
				// that same instance to Restore.
				TemplateObject toRemove = objects[section].GetByInfoObjectId(current.ID);
				objects[section].Remove(toRemove);
				removedObjects.Add(toRemove);
			}
		}

		public override void Revert(SortedDictionary<BreakPoint, TemplateProperties> properties, Dictionary<TemplateSection, TemplateObjectsCollection> objects)
		{
			foreach (TemplateObject item in removedObjects)
			{
				objects[section].Restore(item);
			}
		}

		public override void Commit()
		{
			foreach (TemplateObject item in removedObjects)
			{
				item.RemoveSources();
			}
		}
	}
}
