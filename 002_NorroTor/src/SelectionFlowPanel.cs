using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Control to use as a container for items that support selection. Every item is wrapped in a surround panel that shows its selection state.
/// Items can be selected with the mouse (Ctrl adds/removes, Shift selects a range) or the arrow keys, and can be reordered by dragging or with the move methods.
/// This control is NOT a true FlowLayout control.
/// </summary>
public sealed class SelectionFlowPanel : FlowLayoutPanel
{
	#region fields

	private bool fieldAllowDrag, fieldAllowMultiSelect;
	private Color fieldItemBackColor = Color.Transparent, fieldItemSelectColor = Color.Transparent;
	private Size fieldItemSize = Size.Empty;

	/// <summary>
	/// A list of all selected items in this control.
	/// </summary>
	private List<SelectionItemPanel> SelectedItems = new List<SelectionItemPanel>();
	/// <summary>
	/// The anchor of a range selection; new items are inserted just after it.
	/// </summary>
	private SelectionItemPanel lastSelected;
	/// <summary>
	/// The current (focused) item.
	/// </summary>
	private SelectionItemPanel selectedItem;
	private event EventHandler SelectionChanged, ControlsChanged;
	private bool changeFocus;
	private Point dragDropPoint = Point.Empty;
	private int dragDropStartIndex = -1, dragDropEndIndex = -1;

	private int fieldItemMargin = 3, fieldItemPadding = 3;

	private IContainer lIContainer;
	#endregion fields

	#region Constructors (1)

	/// <summary>
	/// Initializes a new instance of the <see cref="SelectionFlowPanel"/> class.
	/// </summary>
	public SelectionFlowPanel()
		: base()
	{
		// The colour is set through the property so that later items receive it; it has no effect
		// on items yet, since none exist here.
		ItemBackColor = Color.FromKnownColor(KnownColor.Highlight);
		// Reads the field initialiser (transparent), so unselected items start with a transparent
		// background.
		ItemBorderColor = fieldItemBackColor;
		// Setting the size also picks margin 2 and padding 2, because 90 falls in the 90 to 134
		// band.
		ItemSize = new Size(90, 90);

		// Runs after the properties above, so the container exists only from here on; the setters
		// must not depend on it.
		InitializeComponent();

		// Passes focus on to the current item, so keyboard navigation keeps working after the
		// panel itself is focused.
		this.GotFocus += new EventHandler(SelectionFlowPanel_GotFocus);
	}

	#endregion Constructors

	#region Methods

	#region Public

	/// <summary>
	/// Gets the index of the first selected item in the control.
	/// </summary>
	/// <returns>
	/// Returns -1, if an item is not currently selected. Otherwise, returns the position of the first selected item in this control (where 0 is the first item).
	/// </returns>
	public int GetFirstSelectedIndex()
	{
		// check to ensure that the SelectedItems is not empty
		if (SelectedItems == null || SelectedItems.Count == 0 || SelectedItems[0] == null)
			return -1;

		// return the index of the first item . . .(order as it appears in the panel)
		return this.Controls.IndexOf(SelectedItems[0]);
	}
	/// <summary>
	/// Gets an array containing the indexes of every selected item in the control.
	/// </summary>
	/// <returns>
	/// Returns an empty array, if no items are selected. Otherwise, returns an array of indexes in the order in which the items were selected.
	/// </returns>
	public int[] GetSelectedIndices()
	{
		// check to ensure that the SelectedItems is initialized
		if (SelectedItems == null)
			return new int[0];

		// The index is looked up again for every call, so the result follows the current panel
		// order, not the order at selection time.
		int index;
		List<int> selectedIndexes = new List<int>();

		SelectionItemPanel currentSelection;

		// iterate through each item selected in the SelectedItems
		foreach (SelectionItemPanel currentItem in SelectedItems)
		{
			// if the current item is not null . . . .
			if (currentItem != null)
			{
				// Items already taken off the panel give -1 from IndexOf and are left out of the
				// result.
				currentSelection = currentItem;
				index = this.Controls.IndexOf(currentSelection);

				if (index != -1)
					selectedIndexes.Add(index);
			}
		}

		// return the array of int, created from the list of selected indexes created above
		return selectedIndexes.ToArray();
	}
	/// <summary>
	/// Invoked when the selection of this control changes.
	/// </summary>
	public void AddSelectionChangedHandler(EventHandler handler)
	{
		// The event is private; these methods are the only way for callers to subscribe.
		SelectionChanged += handler;
	}
	public void RemoveSelectionChangedHandler(EventHandler handler)
	{
		SelectionChanged -= handler;
	}
	/// <summary>
	/// Invoked when items are added to, removed from or moved in this control.
	/// </summary>
	public void AddLayoutChangedHandler(EventHandler handler)
	{
		ControlsChanged += handler;
	}
	public void RemoveLayoutChangedHandler(EventHandler handler)
	{
		ControlsChanged -= handler;
	}

	#endregion Public

	#region properties (5)

	/// <summary>
	/// Gets or sets whether the selected item may be dragged to a new position in this control.
	/// </summary>
	[Category("DragDrop")]
	[DefaultValue(false)]
	public bool AllowDragDrop
	{
		get { return fieldAllowDrag; }
		set { fieldAllowDrag = value; }
	}
	/// <summary>
	/// Gets or sets whether this control should be capable of selecting more than one item at a time.
	/// </summary>
	[Category("Selection")]
	[DefaultValue(false)]
	public bool MultiSelect
	{
		get { return fieldAllowMultiSelect; }
		set { fieldAllowMultiSelect = value; }
	}
	/// <summary>
	/// Gets or sets the back color of selected items.
	/// </summary>
	[Category("Appearance")]
	[DefaultValue(typeof(Color), "0x006ED7")]
	public Color ItemBackColor
	{
		get { return fieldItemSelectColor; }
		set
		{
			fieldItemSelectColor = value;

			// for every control in this FlowLayoutPanel . . . .
			foreach (object control in this.Controls)
			{
				SelectionItemPanel tempControl = control as SelectionItemPanel;

				// if the current control is not null . . . .
				if (tempControl != null)
				{
					// . . . update the backcolor of the current item . . . .
					tempControl.SetSelectedColor(fieldItemSelectColor);
				}
			}
		}
	}
	/// <summary>
	/// Gets or sets the back color of items that are not selected.
	/// </summary>
	[Category("Appearance")]
	[DefaultValue(typeof(Color), "0xFCFCFC")]
	public Color ItemBorderColor
	{
		get { return fieldItemBackColor; }
		set
		{
			fieldItemBackColor = value;

			// for every control in this FlowLayoutPanel . . . .
			foreach (object control in this.Controls)
			{
				SelectionItemPanel tempControl = control as SelectionItemPanel;

				// if the current control is not null . . . .
				if (tempControl != null)
				{
					// . . . update the backcolor of the current item . . . .
					tempControl.SetNormalColor(fieldItemBackColor);
				}
			}
		}
	}
	/// <summary>
	/// Gets or sets the size of all items in this control. Margin and padding of the items follow the width.
	/// </summary>
	[Category("Appearance")]
	[DefaultValue(90)]
	public Size ItemSize
	{
		get { return fieldItemSize; }
		set
		{
			fieldItemSize = value;

			// Widths below 90 get margin 1 and padding 2, widths 90 to 134 get 2 and 2, and wider
			// ones get 3 and 3; for example a width of 120 gives 2 and 2.
			if (fieldItemSize.Width < 90)
			{
				fieldItemMargin = 1; fieldItemPadding = 2;
			}
			else if (fieldItemSize.Width < 135)
			{
				fieldItemMargin = 2; fieldItemPadding = 2;
			}
			else
			{
				fieldItemMargin = 3; fieldItemPadding = 3;
			}

			// suspend the layout panel 
			SuspendAllControls();

			foreach (object control in this.Controls)
			{
				SelectionItemPanel item = control as SelectionItemPanel;
				if (item != null)
					item.ApplySize(fieldItemSize, fieldItemMargin, fieldItemPadding);
			}

			ResumeAllControls();
		}
	}

	#endregion properties

	#region Private

	// adds the <form> to an item surround and then it to this control at <index>. If <selectItem> is true, the surround is selected.

	private SelectionItemPanel AddSurroundControl(Control form, int index, bool selectItem, bool processCallbacks)
	{
		// The unselected colour goes to the background parameter and the selected colour to the
		// highlight parameter; the property names do not match this.
		SelectionItemPanel control = new SelectionItemPanel(form, ItemBorderColor, ItemBackColor, ItemSize, fieldItemMargin, fieldItemPadding);

		// The new item is suspended only here; ResumeAllControls, run by every caller, resumes it
		// together with the others.
		if (processCallbacks)
			control.SuspendLayout();

		// The item is first added at the end and then moved to index; an index past the end leaves
		// it last.
		this.Controls.Add(control); this.Controls.SetChildIndex(control, index);

		control.MouseDown += (o, e) =>
		{
			// record the mouse location in the drag/drop Information 
			dragDropPoint = e.Location;

			SelectionItemPanel tempItem = o as SelectionItemPanel;

			if (tempItem != null)
			{
				// Start and end of a possible drag are both set here; MouseUp raises
				// ControlsChanged only if the drag changed the end index.
				dragDropStartIndex = this.Controls.IndexOf(tempItem); dragDropEndIndex = dragDropStartIndex;

				// Only Ctrl alone or Shift alone counts; Ctrl+Shift or other mixes fall through to
				// a plain single selection.
				if (ModifierKeys == Keys.Control)
				{
					AddRemoveSelectionItem(tempItem);
					return;
				}
				else if (ModifierKeys == Keys.Shift)
				{
					AddAllItemsItemsToSelection(tempItem);
					return;
				}

				SelectItem(tempItem);
			}
		};
		control.MouseUp += new MouseEventHandler(SelectionFlowPanel_MouseUp);
		control.MouseMove += (o, e) =>
		{
			// bypass the request to move the control . . . if some rule is not followed 
			if (dragDropPoint.IsEmpty == true || SelectedItems == null || SelectedItems.Count != 1 || AllowDragDrop == false)
				return;

			// get the first item as a surround control
			SelectionItemPanel tempItem = SelectedItems[0];

			// bypass of object is null, or it is not allowed to be dragged . . . .
			if (tempItem == null || AllowDragDrop == false)
				return;

			// if the item is not yet in drag/drop mode . . . .
			if (tempItem.IsDragging() == false)
			{
				// . . . if the drag/drop point and the current location move more than 2 pixels away from each other . . . .
				if (Math.Abs(dragDropPoint.X - e.Location.X) > 2 || Math.Abs(dragDropPoint.Y - e.Location.Y) > 2)
				{
					// begin dragging at this point . . .
					tempItem.SetDragging(true);

					// The drag cursor can be null when drawing the content failed; the form cursor
					// is then left unchanged.
					Form form = this.FindForm(); Cursor cursor = tempItem.CreateDragCursor();

					if (form != null && cursor != null)
					{
						form.Cursor = cursor;
					}
				}
			}

			// if we can move the item . . . .
			if (tempItem.IsDragging() == true)
			{
				// create a temporary point . . . (so the original point can be used later)
				Point tempPoint = e.Location; tempPoint.Offset(tempItem.Location);

				// get the control under the point . . .
				Control parent = this.GetChildAtPoint(tempPoint);

				// Over empty space between items there is no child, so the item stays where it is.
				if (parent == null)
					return;

				// The child under the point may be the dragged item itself, in which case
				// SetChildIndex leaves the order unchanged.
				int parentIndex = this.Controls.IndexOf(parent);

				// set the index of the original surround item, to the index where it is dragged to
				this.Controls.SetChildIndex(tempItem, parentIndex);

				// set the new end index
				dragDropEndIndex = parentIndex;

				// . . . notify
				if (SelectionChanged != null)
					SelectionChanged(this, EventArgs.Empty);
			}
		};
		// When an item other than the current one gets focus by other means, focus is sent back to
		// the current item.
		control.GotFocus += new EventHandler((o, e) =>
		{
			// if the control that got focus is the current item, or the current item is null, or the focus is being changed here
			if (o == selectedItem || selectedItem == null || changeFocus)
				return;

			// Despite its name, this sends focus to the given item and scrolls it into view.
			AttemptUnfocus(selectedItem);
		});

		// if we should pass through the select item event . . . .
		if (selectItem == true)
		{
			SelectItem(control);
		}

		return control;
	}
	private void AttemptUnfocus(SelectionItemPanel control)
	{
		// The flag must be set before focusing, because Focus raises the item GotFocus handlers
		// synchronously.
		changeFocus = true;
		control.Select(); control.Focus();

		// bring the containing control into view
		this.ScrollControlIntoView(control);

		changeFocus = false;
	}

	private void ClearSelection()
	{
		// if the current list is not initialized . . .
		if (SelectedItems == null)
			SelectedItems = new List<SelectionItemPanel>();

		// unselect all selected controls . . .
		foreach (SelectionItemPanel item in SelectedItems)
			item.SetItemSelected(false);

		// Unselecting happens before the list is cleared, so every item removed from the list also
		// loses its highlight.
		SelectedItems.Clear();

		lastSelected = null;
		selectedItem = null;
	}
	private bool ControlExists(SelectionItemPanel control)
	{
		if (SelectedItems == null)
			return false;

		return SelectedItems.Contains(control);
	}

	// removes an item that has been taken off the panel from the selection; if nothing is left selected,
	// the item now at <index> is selected
	private void UpdateItem(int index, SelectionItemPanel removedItem)
	{
		// An item that was not selected needs no selection change and raises no event.
		if (ControlExists(removedItem) == false)
			return;

		removedItem.SetItemSelected(false);
		SelectedItems.Remove(removedItem);

		if (lastSelected == removedItem)
			lastSelected = null;
		if (selectedItem == removedItem)
			selectedItem = null;

		// When the last selected item goes, the item that has moved into its place is selected, or
		// the new last item when the removed one was at the end.
		if (SelectedItems.Count == 0 && this.Controls.Count > 0)
		{
			if (index >= this.Controls.Count)
				index = this.Controls.Count - 1;

			SelectionItemPanel newControl = this.Controls[index] as SelectionItemPanel;

			if (newControl != null)
			{
				SelectedItems.Add(newControl);
				newControl.SetItemSelected(true);

				// Called with the removed item, not the newly selected one.
				AttemptUnfocus(removedItem);

				lastSelected = newControl;
				selectedItem = newControl;
			}
		}

		if (SelectionChanged != null)
			SelectionChanged(this, EventArgs.Empty);
	}

	// selects all items between the anchor (lastSelected) and the item
	// receiving the event 
	private void AddAllItemsItemsToSelection(SelectionItemPanel currentSelectedItem)
	{
		// can we add multiple selections ??
		if (MultiSelect == false)
		{
			// if not . . just select this single item
			SelectItem(currentSelectedItem);
			return;
		}

		// Without an anchor (-1) the range starts at the first item.
		int lastPosition = this.Controls.IndexOf(lastSelected);

		if (lastPosition == -1)
			lastPosition = 0;

		int currentPosition = this.Controls.IndexOf(currentSelectedItem);

		// sort the two items in ascending order
		if (lastPosition > currentPosition)
		{
			// The two positions are swapped so the loop always runs upwards, whichever end was
			// clicked.
			int temp = currentPosition; currentPosition = lastPosition; lastPosition = temp;
		}

		// Both references are kept because ClearSelection sets them to null.
		SelectionItemPanel lastSelectedItem = lastSelected, currentSelectionItem = currentSelectedItem;

		// clear the selection . . . 
		ClearSelection();

		// the clicked item becomes the current item, the anchor stays
		selectedItem = currentSelectionItem; lastSelected = lastSelectedItem;

		// every control between the anchor and the current item . . . .
		for (int index = lastPosition; index <= currentPosition; index++)
		{
			Control item = this.Controls[index];

			// make sure we have a surround control . . . .
			if (item != null)
			{
				SelectionItemPanel temp = item as SelectionItemPanel;

				if (temp != null)
				{
					SelectedItems.Add(temp);
					temp.SetItemSelected(true);
				}

			}
		}

		// Focus goes to the clicked item, not to the anchor, so later Shift+arrow steps move from
		// the clicked end.
		AttemptUnfocus(selectedItem);

		if (SelectionChanged != null)
			SelectionChanged(this, EventArgs.Empty);
	}
	// adds the item to, or removes it from, the list of selected items . . . . 
	private void AddRemoveSelectionItem(SelectionItemPanel currentSelectedItem)
	{
		// can we add multiple selections ??
		if (MultiSelect == false)
		{
			// if not . . just select this single item
			SelectItem(currentSelectedItem);
			return;
		}

		if (SelectedItems == null)
			SelectedItems = new List<SelectionItemPanel>();

		// Ctrl on an item that is already selected removes it; it works like UpdateItem but the
		// item stays on the panel.
		if (ControlExists(currentSelectedItem) == true)
		{
			int index = this.Controls.IndexOf(currentSelectedItem);

			currentSelectedItem.SetItemSelected(false);
			SelectedItems.Remove(currentSelectedItem);

			if (lastSelected == currentSelectedItem)
				lastSelected = null;
			if (selectedItem == currentSelectedItem)
				selectedItem = null;

			// Nothing is ever left unselected: removing the only selected item selects the item at
			// its own index again, which is that same item.
			if (SelectedItems.Count == 0 && this.Controls.Count > 0)
			{
				if (index >= this.Controls.Count)
					index = this.Controls.Count - 1;

				SelectionItemPanel newControl = this.Controls[index] as SelectionItemPanel;

				if (newControl != null)
				{
					SelectedItems.Add(newControl);
					newControl.SetItemSelected(true);

					AttemptUnfocus(currentSelectedItem);
					
					lastSelected = newControl;
					selectedItem = newControl;
				}
			}
		}
		else
		{
			SelectedItems.Add(currentSelectedItem);
			currentSelectedItem.SetItemSelected(true);

			AttemptUnfocus(currentSelectedItem);

			lastSelected = currentSelectedItem;
			selectedItem = currentSelectedItem;
		}

		if (SelectionChanged != null)
			SelectionChanged(this, EventArgs.Empty);
	}

	/// <summary>
	/// Selects the specified item and deselects all other controls.
	/// </summary>
	/// <param name="control">The specified item to select</param>
	private void SelectItem(SelectionItemPanel control)
	{
		ClearSelection();

		SelectedItems.Add(control);
		lastSelected = control;
		selectedItem = control;

		control.SetItemSelected(true);

		AttemptUnfocus(control);

		if (SelectionChanged != null)
			SelectionChanged(this, EventArgs.Empty);
	}

	private void SelectionFlowPanel_GotFocus(object sender, EventArgs e)
	{
		if (selectedItem != null)
		{
			selectedItem.Select(); selectedItem.Focus();
		}
	}
	private void SelectionFlowPanel_MouseUp(object sender, MouseEventArgs e)
	{
		// get whether or not the item was moved while dragging
		bool fireDragEvent = dragDropStartIndex != dragDropEndIndex;

		// reset drag and drop variables . . . 
		dragDropPoint = Point.Empty; dragDropStartIndex = -1; dragDropEndIndex = -1;

		if (SelectedItems == null || SelectedItems.Count != 1)
			return;

		// get the first item as a surround control
		SelectionItemPanel tempItem = SelectedItems[0];

		// bypass of object is null, or it is not allowed to be dragged . . . .
		if (tempItem == null || AllowDragDrop == false)
			return;

		// indicate that the item has reset it's dragDrop mode
		tempItem.SetDragging(false);

		Form form = this.FindForm();

		if (form != null)
		{
			form.Cursor = Cursors.Default;
		}

		if (fireDragEvent == true)
		{
			if (ControlsChanged != null)
				ControlsChanged(this, EventArgs.Empty);
		}
	}

	private void SuspendAllControls()
	{
		this.SuspendLayout();

		foreach (object control in this.Controls)
			((Control)control).SuspendLayout();
	}
	private void ResumeAllControls()
	{
		foreach (object control in this.Controls)
			((Control)control).ResumeLayout();

		this.ResumeLayout();
	}

	#endregion Private

	#region Keyboard Navigation

	/// <summary>
	/// Custom processing for the ProcessCmd method - arrow keys move the selection.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keys)
	{
		// get the virtual code from the key variable
		Keys keyData = keys;

		// if the current item is null, or if the up, down, left, right key is not pressed, allow the base system processing to occur . . .
		Func<Keys, Keys, bool> CheckKeyCode = (k, m) =>
			{
				// The second parameter is not used; the lambda compares against keyData directly.
				// Only a plain key or the key with Ctrl or with Shift is matched.
				return keyData == k || keyData == (k | Keys.Control) || keyData == (k | Keys.Shift);
			};
		// Other keys and all keys while nothing is current go to the base class, so Tab and
		// shortcuts keep working.
		if (selectedItem == null || ((CheckKeyCode(Keys.Up, keyData) || CheckKeyCode(Keys.Down, keyData) || CheckKeyCode(Keys.Left, keyData) || CheckKeyCode(Keys.Right, keyData)) == false))
			return base.ProcessCmdKey(ref msg, keyData);

		// get the current index of the current item
		int currentIndex = this.Controls.IndexOf(selectedItem), moveToIndex = currentIndex, flowPanelWidth, itemDoubleMargin, itemPerRowCount;

		// Left at the first item and Right at the last item fall through to the Up/Down branch,
		// where they match neither key and do nothing.
		if (CheckKeyCode(Keys.Left, keyData) && currentIndex > 0)
		{
			moveToIndex = currentIndex - 1;
		}
		else if (CheckKeyCode(Keys.Right, keyData) && currentIndex < (this.Controls.Count - 1))
		{
			moveToIndex = currentIndex + 1;
		}
		else
		{
			// The number of items per row is the panel width divided by the item width plus both
			// margins; with a width of 400 and items 96 wide with margin 2, 400 / 100 gives 4 per
			// row.
			itemDoubleMargin = (selectedItem.Width + (fieldItemMargin * 2));
			// A panel narrower than one item gives 0 per row, so Up and Down then leave the index
			// unchanged.
			flowPanelWidth = this.Width; itemPerRowCount = flowPanelWidth / itemDoubleMargin;

			if (CheckKeyCode(Keys.Up, keyData) && itemPerRowCount <= currentIndex)
			{
				moveToIndex = currentIndex - itemPerRowCount;
			}
			else if (CheckKeyCode(Keys.Down, keyData) && itemPerRowCount < (this.Controls.Count - currentIndex))
			{
				moveToIndex = currentIndex + itemPerRowCount;
			}
		}

		// Returning true when nothing moved also stops the base class from scrolling the panel
		// with the arrow keys.
		if (currentIndex == moveToIndex)
			return true;

		Control lControl = this.Controls[moveToIndex];

		if (lControl != null)
		{
			SelectionItemPanel surround = lControl as SelectionItemPanel;

			if (surround != null)
			{
				// Shift extends the range from the anchor, while Ctrl+arrow just moves the single
				// selection.
				if (ModifierKeys == Keys.Shift)
					AddAllItemsItemsToSelection(surround);
				else
					SelectItem(surround);
			}
		}

		// we have processed this command . . . true is returned to indicate we're not allowing the base control to do anything . . . .
		return true;
	}

	#endregion Keyboard Navigation

	#region Update Items (List Insert/Removal Methods)

	/// <summary>
	/// Fills this panel with the specified controls. If forceRebuild is false and the number of controls is unchanged, only the Tag of every
	/// existing item is updated; otherwise all items are replaced and the previously selected positions are selected again.
	/// </summary>
	public void SetItems(List<Control> itemList, bool forceRebuild)
	{
		if (itemList == null)
			return;

		SuspendAllControls();

		List<Control> currentItems = GetItemControls();

		// If the counts match, only the tags are copied by position and the passed controls are
		// not added to the panel.
		if (!forceRebuild && itemList.Count == currentItems.Count)
		{
			for (int index = 0; index < itemList.Count; index++)
			{
				currentItems[index].Tag = itemList[index].Tag;
			}
		}
		else
		{
			// Selected positions and the anchor are saved as indexes, because ClearItems discards
			// the old item objects.
			List<int> selectedIndexes = new List<int>(GetSelectedIndices());
			int lastSelectedIndex = this.Controls.IndexOf(lastSelected);

			ClearItems();

			for (int index = 0; index < itemList.Count; index++)
			{
				// The first item is selected only when nothing was selected before, so the panel
				// never ends up with no selection after a rebuild.
				bool selectFirst = index == 0 && selectedIndexes.Count == 0;
				SelectionItemPanel item = AddSurroundControl(itemList[index], index, selectFirst, true);

				// Re-selecting through AddRemoveSelectionItem adds to the selection only when
				// MultiSelect is on; otherwise each call replaces the selection, so only the last
				// saved index stays selected.
				if (selectedIndexes.Count > 0 && selectedIndexes.Contains(index))
					AddRemoveSelectionItem(item);
			}

			// The anchor is restored by position; if the list got shorter and that position is
			// gone, there is no anchor.
			lastSelected = lastSelectedIndex == -1 || lastSelectedIndex >= this.Controls.Count ? null : this.Controls[lastSelectedIndex] as SelectionItemPanel;

			if (ControlsChanged != null)
			{
				ControlsChanged(this, EventArgs.Empty);
			}
		}

		ResumeAllControls();
	}
	/// <summary>
	/// Inserts the specified control just after the last selected item of this panel and selects it.
	/// </summary>
	/// <param name="form"></param>
	public void AppendItem(Control form)
	{
		// suspend all controls 
		SuspendAllControls();

		// With no anchor IndexOf gives -1, so the item is inserted at index 0.
		AddSurroundControl(form, this.Controls.IndexOf(lastSelected) + 1, true, true);

		// re-resume all controls 
		ResumeAllControls();

		// notify the host that this item was appended!
		if (ControlsChanged != null)
		{
			ControlsChanged(this, EventArgs.Empty);
		}
	}
	/// <summary>
	/// Inserts the specified controls, one after the other, just after the last selected item of this panel.
	/// </summary>
	/// <param name="itemList"></param>
	public void AppendItems(List<Control> itemList)
	{
		SuspendAllControls();

		foreach (Control control in itemList)
		{
			// Each new item becomes the anchor, so the list is inserted in its given order after
			// the previous anchor.
			AddSurroundControl(control, this.Controls.IndexOf(lastSelected) + 1, true, true);
		}

		ResumeAllControls();

		if (ControlsChanged != null)
		{
			ControlsChanged(this, EventArgs.Empty);
		}
	}
	/// <summary>
	/// Removes the item at the specified index.
	/// </summary>
	/// <param name="index"></param>
	public bool RemoveItemAt(int index)
	{
		if (index < 0 || index > this.Controls.Count - 1)
		{
			return false;
		}

		// remove the item @ the index
		Control lControl = this.Controls[index];
		// The item is removed before UpdateItem runs, so the index passed to it now names the item
		// that followed.
		this.Controls.RemoveAt(index);

		SelectionItemPanel tempItemPanel = lControl as SelectionItemPanel;

		if (tempItemPanel != null)
		{
			UpdateItem(index, tempItemPanel);
		}

		if (ControlsChanged != null)
		{
			ControlsChanged(this, EventArgs.Empty);
		}

		return true;
	}
	/// <summary>
	/// Removes the items at the specified indexes and clears the selection.
	/// </summary>
	public bool RemoveItemsAt(List<int> indexList)
	{
		// sort and reverse the index list . . . this is a critical proceess
		indexList.Sort(); indexList.Reverse();

		foreach (int index in indexList)
		{
			// make sure that the index is valid . . . not negative and less than the max number of controls
			if (index >= 0 && index < this.Controls.Count)
			{
				// remove the item at this index
				this.Controls.RemoveAt(index);
			}
		}

		// ClearSelection runs after removal so that removed items, still in the list, also lose
		// their highlight.
		ClearSelection();

		if (ControlsChanged != null)
		{
			ControlsChanged(this, EventArgs.Empty);
		}

		return true;
	}
	/// <summary>
	/// Removes the specified control if it exists on the panel, otherwise no action will occur.
	/// </summary>
	/// <param name="control">The control to find and remove.</param>
	public bool RemoveItem(Control control)
	{
		int index = -1;

		for (int lIndex = 0; lIndex < this.Controls.Count && (index == -1); lIndex++)
		{
			SelectionItemPanel tempItemPanel = this.Controls[lIndex] as SelectionItemPanel;

			if (tempItemPanel != null && tempItemPanel.Contains(control))
			{
				index = lIndex;
			}
		}

		// When no item holds the control the index stays -1, which RemoveItemAt rejects, returning
		// false.
		return RemoveItemAt(index);
	}
	/// <summary>
	/// Clears the entire panel of all controls.
	/// </summary>
	public void ClearItems()
	{
		// clear the selection . . .
		SelectedItems.Clear();
		// The current item reference is not reset here.
		lastSelected = null;

		// remove every control . . .
		this.Controls.Clear();

		if (ControlsChanged != null)
		{
			ControlsChanged(this, EventArgs.Empty);
		}
	}
	/// <summary>
	/// Gets the controls of all items on this panel, minus their surround control.
	/// </summary>
	/// <returns>Returns a list of the contents of all items on this panel.</returns>
	public List<Control> GetItemControls()
	{
		List<Control> itemList = new List<Control>();

		foreach (object control in this.Controls)
		{
			SelectionItemPanel lItemPanel = control as SelectionItemPanel;

			if (lItemPanel != null)
				itemList.Add(lItemPanel.GetContent());
		}

		return itemList;
	}
	/// <summary>
	/// Gets the control stored in the surround control at the specified index.
	/// <para>If index is not valid (&lt; 0 or &gt; the number of indexes in this FlowLayoutPanel), then NULL is returned.</para>
	/// </summary>
	public Control GetItemControl(int index)
	{
		if (index < 0 || index > this.Controls.Count - 1)
			return null;

		SelectionItemPanel lItemPanel = this.Controls[index] as SelectionItemPanel;

		if (lItemPanel != null)
			return lItemPanel.GetContent();

		return null;
	}
	/// <summary>
	/// Select the item at the specified index (replacing all other selected controls). If index is greater than the number of items
	/// in this FlowLayoutPanel control, or less than 0, nothing changes.
	/// </summary>
	public void SelectItemAt(int index)
	{
		if (index < 0 || index > this.Controls.Count - 1)
			return;

		SelectionItemPanel lItemPanel = this.Controls[index] as SelectionItemPanel;

		if (lItemPanel != null)
			SelectItem(lItemPanel);
	}

	#endregion Update Items (List Insert/Removal Methods)

	#region Shared Selection / Surround Control Methods

	/// <summary>
	/// Determines if there is an item before the first selected item.
	/// </summary>
	public bool CanMoveUp()
	{
		// Only the first item in the selection list is checked, which is the one selected
		// earliest, not the one first on the panel.
		if (SelectedItems == null || SelectedItems.Count == 0)
			return false;

		return this.Controls.IndexOf(SelectedItems[0]) > 0;
	}
	/// <summary>
	/// Determines if there is an item after the first selected item.
	/// </summary>
	public bool CanMoveDown()
	{
		if (SelectedItems == null || SelectedItems.Count == 0)
			return false;

		return this.Controls.IndexOf(SelectedItems[0]) < this.Controls.Count - 1;
	}
	/// <summary>
	/// Shifts the first selected item to the top of this FlowLayoutPanel
	/// </summary>
	public void MoveToFront()
	{
		if (SelectedItems == null || SelectedItems.Count == 0)
			return;

		// Like MoveToBack, this raises ControlsChanged and SelectionChanged.
		this.Controls.SetChildIndex(SelectedItems[0], 0);

		if (ControlsChanged != null)
			ControlsChanged(this, EventArgs.Empty);

		if (SelectionChanged != null)
			SelectionChanged(this, EventArgs.Empty);
	}
	/// <summary>
	/// Shifts the first selected item one slot to the left in this FlowLayoutPanel
	/// </summary>
	public void MoveUp()
	{
		if (SelectedItems == null || SelectedItems.Count == 0)
			return;

		int currentIndex = this.Controls.IndexOf(SelectedItems[0]);

		if (currentIndex > 0)
		{
			this.Controls.SetChildIndex(SelectedItems[0], currentIndex - 1);

			if (ControlsChanged != null)
				ControlsChanged(this, EventArgs.Empty);

			if (SelectionChanged != null)
				SelectionChanged(this, EventArgs.Empty);
		}
	}
	/// <summary>
	/// Shifts the first selected item one slot to the right in this FlowLayoutPanel
	/// </summary>
	public void MoveDown()
	{
		if (SelectedItems == null || SelectedItems.Count == 0)
			return;

		int currentIndex = this.Controls.IndexOf(SelectedItems[0]);

		if (currentIndex < this.Controls.Count - 1)
		{
			this.Controls.SetChildIndex(SelectedItems[0], currentIndex + 1);

			if (ControlsChanged != null)
				ControlsChanged(this, EventArgs.Empty);

			if (SelectionChanged != null)
				SelectionChanged(this, EventArgs.Empty);
		}
	}
	/// <summary>
	/// Shifts the first selected item to the end of the FlowLayoutPanel
	/// </summary>
	public void MoveToBack()
	{
		if (SelectedItems == null || SelectedItems.Count == 0)
			return;

		this.Controls.SetChildIndex(SelectedItems[0], this.Controls.Count - 1);

		if (ControlsChanged != null)
			ControlsChanged(this, EventArgs.Empty);

		if (SelectionChanged != null)
			SelectionChanged(this, EventArgs.Empty);
	}

	#endregion Shared Selection / Surround Control Methods

	#endregion Methods

	#region InitializeComponent()

	protected override void Dispose(bool disposing)
	{
		if (disposing && lIContainer != null)
		{
			lIContainer.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Initializes the component.
	/// </summary>
	private void InitializeComponent()
	{
		lIContainer = new Container();
	}

	#endregion InitializeComponent()

	#region Surround Control

	/// <summary>
	/// Implements a FlowLayoutPanel item.
	/// </summary>
	/// <remarks>A panel that wraps another control. It shows the selection state with its background and provides the cursor used while dragging.</remarks>
	private sealed class SelectionItemPanel : System.Windows.Forms.Panel
	{
		#region fields (5)

		private bool dragDropMode, selected;
		private System.Drawing.Color itemBackgroundColor = System.Drawing.Color.Transparent;
		private System.Drawing.Color itemSelectColor = System.Drawing.Color.Transparent;
		private System.Windows.Forms.Control surroundControl;

		#endregion fields

		#region Constructors (1)

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectionItemPanel"/> class.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="itemBackgroundColor">The item background color.</param>
		/// <param name="itemSelectColor">Color of the item select.</param>
		/// <param name="itemSize">Size of the item.</param>
		/// <param name="itemMargin">The item margin.</param>
		/// <param name="itemPadding">The item padding.</param>
		public SelectionItemPanel(Control control, Color itemBackgroundColor, Color itemSelectColor, Size itemSize, int itemMargin, int itemPadding)
			: base()
		{
			// set item colors . . . 
			this.itemBackgroundColor = itemBackgroundColor; this.itemSelectColor = itemSelectColor;
			// The new item starts unselected, so it shows the normal colour.
			this.BackColor = this.itemBackgroundColor;

			// update the item margin & padding . . . 
			this.Margin = new Padding(itemMargin); this.Padding = new Padding(itemPadding); this.Size = new Size(itemSize.Width + (itemPadding * 2), itemSize.Height + (itemPadding * 2));

			// set the surround control . . .
			SetContent(control);

			this.Controls.Add(control);

			control.Dock = DockStyle.Fill;

			// Mouse events of the content are passed on as if they happened on the surround, so
			// the panel's handlers see them; their locations stay relative to the content.
			control.MouseDown += (sender, e) =>
			{
				// perform a bubbleup
				OnMouseDown(e);
			};
			control.MouseUp += new MouseEventHandler(Content_MouseUp);
			control.MouseMove += (sender, e) =>
			{
				// perform a bubbleup
				OnMouseMove(e);
			};
			// Focus on the content is moved to the surround, so the surround's focus decides the
			// highlight shade.
			control.GotFocus += new EventHandler(Content_GotFocus);

			// handle local form events . . .
			this.GotFocus += (sender, e) =>
			{
				UpdateHighlightColor();
			};
			this.LostFocus += new EventHandler(SelectionItemPanel_LostFocus);
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Gets the control wrapped by this surround control.
		/// </summary>
		public Control GetContent()
		{
			return surroundControl;
		}
		private void SetContent(Control control)
		{
			surroundControl = control;
		}

		/// <summary>
		/// Called when a drag-drop operation begins . . . the cursor shows the item w/in this control as a translucent image.
		/// </summary>
		/// <returns></returns>
		public Cursor CreateDragCursor()
		{
			Bitmap b = null;

			try
			{
				Rectangle rectangle = new Rectangle(0, 0, GetContent().Width, GetContent().Height);
				b = new Bitmap(rectangle.Width, rectangle.Height);

				// Any failure while drawing the content leaves the bitmap as it was; with no
				// bitmap at all, null is returned and the cursor stays unchanged.
				GetContent().DrawToBitmap(b, rectangle); b = ImageHelpers.SetBitmapOpacity(b, 0.65F);
			}
			catch
			{
			}

			// get the icon handle from the custom bitmap . . . 
			if (b != null)
			{
				// The icon handle is never released here, so every drag start allocates one.
				IntPtr ptr = b.GetHicon();
				return new Cursor(ptr);
			}
			
			return null;
		}
		/// <summary>
		/// Returns whether or not this item is being dragged.
		/// </summary>
		public bool IsDragging() { return dragDropMode; }

		#endregion Methods

		#region members (2)

		/// <summary>
		/// Returns whether or not this item is selected.
		/// </summary>
		public bool IsItemSelected() { return selected; }
		/// <summary>
		/// Update the selection of the current control . . . .
		/// </summary>
		/// <param name="selectControl"></param>
		public void SetItemSelected(bool selectControl)
		{
			// if the method is equal to the current selection state . . . .
			if (selected == selectControl)
				return;

			// set the current selection . . .
			selected = selectControl;

			// update the color . . . .
			UpdateHighlightColor();

			this.Refresh();
		}

		#endregion members

		#region mutators

		/// <summary>
		/// Update this surround control's highlighted background color . . . .
		/// </summary>
		public void SetSelectedColor(Color color)
		{
			itemSelectColor = color;

			// update . . . .
			UpdateHighlightColor();
		}
		/// <summary>
		/// Update this surround's control's unhighlighted backkground color . . . .
		/// </summary>
		public void SetNormalColor(Color color)
		{
			itemBackgroundColor = color;

			// update . . . 
			UpdateHighlightColor();
		}
		/// <summary>
		/// Update the items (Panel's) margin & padding and this controls size to fit all other controls . . . .
		/// </summary>
		public void ApplySize(Size itemSize, int itemMargin, int itemPadding)
		{
			// Same sizing rule as the constructor: content size plus twice the padding.
			this.Margin = new Padding(itemMargin); this.Padding = new Padding(itemPadding); this.Size = new Size(itemSize.Width + this.Padding.Horizontal, itemSize.Height + this.Padding.Vertical);

			GetContent().Size = itemSize;
		}
		private void UpdateHighlightColor()
		{
			if (!selected)
			{
				this.BackColor = itemBackgroundColor;
				return;
			}

			if (!dragDropMode)
			{
				// A selected item without focus shows the selection colour at half its alpha; for
				// example an opaque colour (A 255) becomes A 127.
				this.BackColor = this.Focused ? itemSelectColor : Color.FromArgb(itemSelectColor.A / 2, itemSelectColor);
				return;
			}

			// While dragging, the item shows no background and its content is hidden, leaving an
			// empty space where it will land.
			this.BackColor = Color.Transparent;
		}

		#endregion mutators

		#region Drag / Drop Events

		public void SetDragging(bool beginDragMode)
		{
			// if the current mode is equal to what user wants, abort the action
			if (dragDropMode == beginDragMode)
				return;

			dragDropMode = beginDragMode;
			// The content is hidden during a drag; the drag cursor shows its image instead.
			GetContent().Visible = !dragDropMode;

			UpdateHighlightColor();

			this.Refresh();
		}

		#endregion Drag / Drop Events

		#region Event Handlers

		private void Content_MouseUp(object sender, MouseEventArgs e)
		{
			this.OnMouseUp(e);
		}
		private void Content_GotFocus(object sender, EventArgs e)
		{
			this.Focus();
		}
		private void SelectionItemPanel_LostFocus(object sender, System.EventArgs e)
		{
			UpdateHighlightColor();
		}

		#endregion Event Handlers
	}

	#endregion Surround Control
}
