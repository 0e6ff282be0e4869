/*
 * A WinForms control that edits a one-column list of items. Each item pairs its display text with
 * a random 8-character ID kept in its Tag. Callers load and read the list as key/value pairs (key
 * = ID, value = text) and set limits, a sort mode, a name format for new items and which buttons
 * show. Button handlers change the ListView directly and then raise Change. Selection changes
 * recompute button states and raise GroupChange. Renames are recorded by AfterLabelEdit and
 * finished on the next click, key release or focus loss, where the list is re-sorted and Change
 * fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.Core.Helpers;

/// <summary>
/// A list editor to add, remove, sort, and rename items.
/// </summary>
public sealed class ItemListEditor : UserControl, IVisualElement
{
    /// <summary>
    /// These three Y positions are read from the designer layout in the constructor and stay fixed
    /// afterwards, so UpdateButtons can reposition the rename and default buttons from the same
    /// reference points every time.
    /// </summary>
    private int listview_original_y;
    private int buttons_y;
    private int buttons_sorted_y;
    /// <summary>
    /// Counter used to number new item names. It starts at 0, is seeded from the item count on the
    /// first add, and then only grows; neither SetItems nor removal resets it.
    /// </summary>
    private int Defaults;
    private string NewFormat;
    private int MinCount;
    private bool EditOnAdd;
    /// <summary>
    /// Set by ListView_AfterLabelEdit and cleared by ListView_Click, so a finished rename is
    /// processed exactly once.
    /// </summary>
    private bool isTextEditing;
    private IContainer components;
    private ListView listView;
    private RoundedButton btnDown;
    private RoundedButton btnUp;
    private RoundedButton btnRemove;
    private RoundedButton btnAdd;
    private UnderlineLabel lblCaption;
    private ColumnHeader columnHeader;
    private Panel panelContent;
    private RoundedButton btnRename;
    private RoundedButton btnDefault;
    /// <summary>
    /// int.MaxValue means no upper limit. MinCount defaults to 0, so removal is not limited by
    /// default.
    /// </summary>
    private int MaxCount = int.MaxValue;
    /// <summary>
    /// Index of the item whose label edit is waiting to be finished, or -1 when none is pending.
    /// </summary>
    private int lastTextEditListItemIndex = -1;

    #region Constructor

    public ItemListEditor()
    {
        InitializeComponent();
        // Must run right after InitializeComponent and before any call to UpdateButtons, because
        // these captured positions are the anchors that UpdateButtons computes from.
        listview_original_y = btnUp.Location.Y;
        buttons_y = btnRename.Location.Y;
        buttons_sorted_y = btnDefault.Location.Y;
        isTextEditing = false;

        // The translated captions replace the button texts set in InitializeComponent.
        btnAdd.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619306), StringResolver.GetString(1998619045), false);
        btnRemove.Text = ControlLocalizer.Translate(StringResolver.GetString(1998618891), StringResolver.GetString(1998634539), false);
        btnRename.Text = ControlLocalizer.Translate(StringResolver.GetString(1998634517), StringResolver.GetString(1998632574), false);
        btnDefault.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632453), StringResolver.GetString(1998632477), false);
        listView.Columns[0].Text = String.Empty;
        listView.AfterLabelEdit += ListView_AfterLabelEdit;
        // One handler finishes a pending rename on click, key release or focus loss. The ListView
        // applies the new label only after AfterLabelEdit returns, so sorting and Change are
        // deferred until the item's Text holds the new value.
        listView.Click += ListView_Click;
        listView.KeyUp += ListView_Click;
        listView.LostFocus += ListView_Click;
        lblCaption.Text = String.Empty;
        if (listView.Columns.Count > 0)
        {
            // The column is kept slightly narrower than the list; listView_Resize later keeps it
            // at width minus 5.
            listView.Columns[0].Width = listView.Width - 10;
        }
    }

    #endregion

    #region List Events

    /// <summary>
    /// Occurs when the user adds, removes, moves, renames, or marks an item.
    /// </summary>
    private event EventHandler Change;

    /// <summary>
    /// Occurs when the selection changes, with the selected items.
    /// </summary>
    private event EventHandler<ItemActionEventArgs> GroupChange;

    /// <summary>
    /// Change is raised after an add, remove, move, default toggle or finished rename, not on plain
    /// clicks.
    /// </summary>
    public void AddClickListener(EventHandler handler)
    {
        Change += handler;
    }

    public void RemoveClickListener(EventHandler handler)
    {
        Change -= handler;
    }

    /// <summary>
    /// GroupChange is raised on every selection change through OnChange.
    /// </summary>
    public void AddActionRequested(EventHandler<ItemActionEventArgs> handler)
    {
        GroupChange += handler;
    }

    public void RemoveActionRequested(EventHandler<ItemActionEventArgs> handler)
    {
        GroupChange -= handler;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Builds the full pair list just to count it, so it costs as much as GetItems.
    /// </summary>
    public bool IsEmpty()
    {
        return GetItems().Count == 0;
    }

    public int GetHeight()
    {
        return Height;
    }

    public void SetHeight(int height)
    {
        // Clamps to a minimum of 100; for example, SetHeight(60) gives a height of 100.
        Height = Math.Max(height, 100);
    }

    /// <summary>
    /// Changes the text to display in the group box.
    /// </summary>
    public override string Text
    {
        get { return lblCaption.Text; }
        // An empty or null caption moves the panel up into the caption's space and adds 30 to its
        // height on every such assignment. A non-empty caption changes only Top.
        set
        {
            lblCaption.Text = value;
            if (String.IsNullOrEmpty(value))
            {
                panelContent.Top = 0;
                panelContent.Height += 30;
            }
            else
            {
                panelContent.Top = 30;
            }
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns the items in the list.
    /// </summary>
    /// <returns>The items in the list</returns>
    public List<KeyValuePair<string, string>> GetItems()
    {
        // A new list is built on every call from each item's Tag (key, null if the Tag is not a
        // string) and Text (value). Changing the returned list does not change the control.
        List<KeyValuePair<string, string>> Pairs = new List<KeyValuePair<string, string>>();
        ImageHelpers.InvokeSafely(listView, () =>
        {
            foreach (ListViewItem item in listView.Items)
            {
                Pairs.Add(new KeyValuePair<string, string>(item.Tag as string, item.Text));
            }
        });
        return Pairs;
    }

    /// <summary>
    /// Sets the items in the list.
    /// </summary>
    /// <param name="items">The items to display in the list.</param>
    public void SetItems(List<KeyValuePair<string, string>> items)
    {
        // Replaces all items, so any bold default marking is dropped. Only the Add button's state
        // is recomputed here; for example, with a maximum of 3 and 3 pairs, Add is disabled.
        listView.SuspendLayout();
        listView.Items.Clear();
        foreach (KeyValuePair<string, string> pair in items)
        {
            listView.Items.Add(pair.Value).Tag = pair.Key;
        }
        listView.ResumeLayout(true);
        btnAdd.Enabled = items.Count < GetMaximumCount();
    }

    /// <summary>
    /// Gets which item is the default.
    /// </summary>
    /// <returns>The default item's index</returns>
    public int FindBoldIndex()
    {
        // The default item is the one with UseItemStyleForSubItems turned off, which only
        // SetBoldItem does. Returns the first such index, or -1 if there is none.
        for (int i = 0; i < listView.Items.Count; i++)
        {
            if (!listView.Items[i].UseItemStyleForSubItems)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Sets the default item.
    /// </summary>
    /// <param name="index">The index of the item to be the default item. Set to -1 to have none be the default.</param>
    public void SetBoldItem(int index)
    {
        // Each item is rewritten. With -1 or an out-of-range index, every item returns to the list
        // font and no default remains.
        for (int i = 0; i < listView.Items.Count; i++)
        {
            if (i == index)
            {
                listView.Items[i].UseItemStyleForSubItems = false;
                listView.Items[i].Font = new Font(listView.Font, FontStyle.Bold);
            }
            else
            {
                listView.Items[i].UseItemStyleForSubItems = true;
                listView.Items[i].Font = listView.Font;
            }
        }
    }

    /// <summary>
    /// Gets whether the list is sorted.
    /// </summary>
    /// <returns>If the list is sorted</returns>
    public bool IsSorted()
    {
        // Any order other than None counts as sorted.
        return listView.Sorting != SortOrder.None;
    }

    /// <summary>
    /// Sets whether the list is sorted.
    /// </summary>
    /// <param name="sortable">If the list is sorted</param>
    public void SetSortMode(bool sortable)
    {
        // Sorting and the comparer are switched together; ItemTextComparer orders items by Text.
        // Up and down are hidden while sorted, and UpdateButtons moves rename and default up into
        // the space they leave.
        listView.Sorting = sortable ? SortOrder.Ascending : SortOrder.None;
        listView.ListViewItemSorter = sortable ? new ItemTextComparer() : null;

        btnUp.Visible = btnDown.Visible = !sortable;
        UpdateButtons();
    }

    /// <summary>
    /// Gets the default text of a new item.
    /// </summary>
    /// <returns>The new item's text</returns>
    public string GetItemNameFormat()
    {
        return NewFormat;
    }

    /// <summary>
    /// Sets the text for a new item
    /// </summary>
    /// <param name="name">The new item's text</param>
    public void SetItemNameFormat(string name)
    {
        // Used as a string.Format pattern with the counter as the argument; for example, "Item
        // {0}" with a counter of 4 gives "Item 4".
        NewFormat = name;
    }

    /// <summary>
    /// Gets how many items need to be present for removal.
    /// </summary>
    /// <returns>How many items need to be present for removal</returns>
    public int GetMinimumCount()
    {
        return MinCount;
    }

    /// <summary>
    /// Sets how many items need to be present for removal.
    /// </summary>
    /// <param name="count">How many items need to be present for removal</param>
    public void SetMinimumCount(int count)
    {
        // Removal is refused when the items left would number fewer than this.
        MinCount = count;
    }

    /// <summary>
    /// Gets how many items can fit in the list.
    /// </summary>
    /// <returns>How many items can fit in the list</returns>
    public int GetMaximumCount()
    {
        return MaxCount;
    }

    /// <summary>
    /// Sets how many items can fit in the list.
    /// </summary>
    /// <param name="count">How many items can fit in the list</param>
    public void SetMaximumCount(int count)
    {
        MaxCount = count;
        // Re-evaluates the Add button immediately against the current item count.
        btnAdd.Enabled = listView.Items.Count < MaxCount;
    }

    /// <summary>
    /// Gets if buttons for changing the default item are available.
    /// </summary>
    /// <returns>If buttons for changing the default item are available</returns>
    public bool IsBoldButtonVisible()
    {
        return btnDefault.Visible;
    }

    /// <summary>
    /// Sets if buttons for changing the default item are available.
    /// </summary>
    /// <param name="available">If buttons for changing the default item are available</param>
    public void SetBoldButtonVisible(bool available)
    {
        // This does not move any button; positions change only through UpdateButtons.
        btnDefault.Visible = available;
    }

    /// <summary>
    /// Gets if multiple items can be selected.
    /// </summary>
    /// <returns>If multiple items can be selected</returns>
    public bool IsMultiSelect()
    {
        return listView.MultiSelect;
    }

    /// <summary>
    /// Sets if multiple items can be selected.
    /// </summary>
    /// <param name="multi">If multiple items can be selected</param>
    public void SetMultiSelect(bool multi)
    {
        listView.MultiSelect = multi;
    }

    /// <summary>
    /// Gets if items can be renamed.
    /// </summary>
    /// <returns>If items can be renamed</returns>
    public bool IsEditButtonVisible()
    {
        return btnRename.Visible;
    }

    /// <summary>
    /// Sets if items can be renamed.
    /// </summary>
    /// <param name="renamable">If items can be renamed</param>
    public void SetEditButtonVisible(bool renamable)
    {
        btnRename.Visible = renamable;
        // The same flag also turns in-place label editing on or off. UpdateButtons then moves the
        // default button into the rename slot when rename is hidden.
        listView.LabelEdit = renamable;
        UpdateButtons();
    }


    /// <summary>
    /// Gets if new items edit their text on add.
    /// </summary>
    /// <returns>If new items edit their text on add</returns>
    public bool IsEditOnAdd()
    {
        return EditOnAdd;
    }

    /// <summary>
    /// Sets if new items edit their text on add.
    /// </summary>
    /// <param name="edit">If new items edit their text on add</param>
    public void SetEditOnAdd(bool edit)
    {
        EditOnAdd = edit;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// With the designer positions (up = 78, rename = 118, default = 153), deltaY = 118 - 78 - (153
    /// - 118) = 5. When sorted, rename moves to 73 and default to 108. When rename is hidden,
    /// default takes rename's Y: 118 unsorted or 73 sorted.
    /// </summary>
    private void UpdateButtons()
    {
        int renameY = buttons_y;
        int defaultY = buttons_sorted_y;

        if (IsSorted())
        {
            int deltaY = buttons_y - listview_original_y -
                         (buttons_sorted_y - buttons_y);
            renameY = listview_original_y - deltaY;
            defaultY = buttons_y - 2 * deltaY;
        }

        if (!IsEditButtonVisible())
        {
            defaultY = renameY;
        }


        btnRename.Location = new Point(btnRename.Location.X, renameY);
        btnDefault.Location = new Point(btnDefault.Location.X, defaultY);
    }

    /// <summary>
    /// Gets a new or potentially new item to be added.
    /// </summary>
    /// <returns>A new or potentially new item to be added.</returns>
    private ListViewItem GetNewItem()
    {
        // Returns null at capacity, and btnAdd_Click then does nothing.
        if (listView.Items.Count >= GetMaximumCount())
        {
            return null;
        }

        // The new item goes right after the first selected item, otherwise at the end. For
        // example, with 5 items and index 1 selected, it is inserted at 2. The selection is then
        // cleared.
        int index = listView.SelectedItems.Count > 0
            ? listView.SelectedItems[0].Index + 1
            : listView.Items.Count;
        listView.SelectedItems.Clear();

        // Seeded only while 0. With 3 items the first add is numbered 4, and later adds keep
        // counting up even after removals. An empty list starts at 1.
        if (Defaults == 0)
        {
            Defaults = listView.Items.Count;
        }

        ListViewItem item = listView.Items.Insert(index, string.Format(GetItemNameFormat(), ++Defaults));
        string name;
        bool match;
        // Draws random 8-character tags until none matches an existing item's tag. The new item's
        // own Tag is still null here, so the null check skips it.
        do
        {
            match = false;
            name = Helper.RandomString(8);
            foreach (var o in listView.Items)
            {
                string temp = ((ListViewItem) o).Tag as string;
                if (temp != null && temp.Equals(name))
                {
                    match = true;
                }
            }
        } while (match);

        item.Tag = name;
        return item;
    }

    /// <summary>
    /// Notifies the parent forms and controls that a list change has occurred.
    /// </summary>
    /// <param name="sender"></param>
    private void OnChange(object sender)
    {
        // The lists are built only when someone subscribes. The three lists run in parallel, so
        // entry i in each one describes the same selected item.
        if (GroupChange != null)
        {
            List<int> indexes = new List<int>();
            List<string> IDs = new List<string>();
            List<string> names = new List<string>();
            foreach (int index in listView.SelectedIndices)
            {
                indexes.Add(index);
                IDs.Add(listView.Items[index].Tag as string);
                names.Add(listView.Items[index].Text);
            }

            GroupChange(sender, new ItemActionEventArgs(indexes, IDs, names));
        }
    }

    /// <summary>
    /// Refused when the removal would leave too few items. For example, with 5 items, 2 selected
    /// and a minimum of 4, 3 &lt; 4 stops it. With nothing selected, the next check returns.
    /// </summary>
    private void btnRemove_Click(object sender, EventArgs e)
    {
        if (listView.Items.Count - listView.SelectedItems.Count < GetMinimumCount())
        {
            return;
        }

        if (listView.SelectedIndices.Count == 0)
        {
            return;
        }

        // Get the items and their tags
        List<ListViewItem> items = new List<ListViewItem>();

        listView.SuspendLayout();
        foreach (object obj in listView.SelectedItems)
        {
            ListViewItem item = obj as ListViewItem;
            if (item != null)
            {
                if (GetItems().Count <= item.Index)
                {
                    continue;
                }

                items.Add(item);
            }
        }

        // Sort them descending
        items.Sort(ListCompare);

        // Remove them for real
        foreach (ListViewItem item in items)
        {
            if (item != null)
                GetItems().RemoveAt(item.Index);
            listView.Items.Remove(item);
        }

        listView.ResumeLayout(true);

        // Raised once after all selected items are gone.
        Change?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Puts the higher Index first; for example, indexes 1, 4, 2 come out as 4, 2, 1.
    /// </summary>
    private int ListCompare(ListViewItem a, ListViewItem b)
    {
        if (a.Index > b.Index)
        {
            return -1;
        }

        return a.Index < b.Index ? 1 : 0;
    }

    /// <summary>
    /// Does nothing in sort mode, or when the first selected item is already at the top. Each
    /// selected item moves up one place. The tags are collected first so the selection can be
    /// restored after the moves.
    /// </summary>
    private void btnUp_Click(object sender, EventArgs e)
    {
        if (listView.Sorting != SortOrder.None)
        {
            return;
        }

        if (listView.SelectedItems.Count == 0 ||
            listView.SelectedItems[0] == listView.Items[0])
        {
            return;
        }

        int index;
        List<ListViewItem> items = new List<ListViewItem>();
        List<string> IDs = new List<string>();

        listView.SuspendLayout();

        foreach (object obj in listView.SelectedItems)
        {
            ListViewItem item = obj as ListViewItem;
            if (item != null)
            {
                items.Add(item);

                string tag = item.Tag as string;
                if (tag != null)
                {
                    IDs.Add(tag);
                }
            }
        }

        foreach (ListViewItem item in items)
        {
            KeyValuePair<string, string> pair = new KeyValuePair<string, string>(item.Tag as string, item.Text);

            index = GetItems().IndexOf(pair);
            if (index > 0)
            {
                GetItems().RemoveAt(index);
                GetItems().Insert(index - 1, pair);
            }

            // Remove then Insert at index - 1. For example, the item at 3 moves to 2, and the item
            // that was at 2 moves to 3.
            index = listView.Items.IndexOf(item);
            if (index > 0)
            {
                listView.Items.Remove(item);
                listView.Items.Insert(index - 1, item);
            }
        }

        listView.ResumeLayout(true);

        Change?.Invoke(this, EventArgs.Empty);

        // Change fires before the selection is restored, so Change handlers see the selection as
        // the moves left it. The items are then reselected by tag.
        if (IDs.Count > 0)
        {
            listView.SelectedIndices.Clear();
            foreach (ListViewItem item in listView.Items)
            {
                string tag = item.Tag as string;
                if (tag != null && IDs.Contains(tag))
                {
                    listView.SelectedIndices.Add(item.Index);
                }
            }
        }
    }

    /// <summary>
    /// Mirrors btnUp_Click but is guarded by the last selected item against the last list item.
    /// </summary>
    private void btnDown_Click(object sender, EventArgs e)
    {
        if (listView.Sorting != SortOrder.None)
        {
            return;
        }

        if (listView.SelectedItems.Count == 0 ||
            listView.SelectedItems[listView.SelectedItems.Count - 1] == listView.Items[listView.Items.Count - 1])
        {
            return;
        }

        int index;
        List<ListViewItem> items = new List<ListViewItem>();
        List<string> IDs = new List<string>();

        listView.SuspendLayout();

        foreach (object obj in listView.SelectedItems)
        {
            ListViewItem item = obj as ListViewItem;
            if (item != null)
            {
                items.Add(item);

                string tag = item.Tag as string;
                if (tag != null)
                {
                    IDs.Add(tag);
                }
            }
        }


        // Moving the lowest item first keeps adjacent selected items from swapping with each
        // other. For example, with indexes 2 and 3 selected, 3 moves to 4 and then 2 moves to 3.
        items.Reverse();
        foreach (ListViewItem item in items)
        {
            KeyValuePair<string, string> pair = new KeyValuePair<string, string>(item.Tag as string, item.Text);

            index = GetItems().IndexOf(pair);
            if (index > -1 && index < GetItems().Count)
            {
                GetItems().RemoveAt(index);
                GetItems().Insert(index + 1, pair);
            }

            index = listView.Items.IndexOf(item);
            if (index > -1 && index < listView.Items.Count)
            {
                listView.Items.Remove(item);
                listView.Items.Insert(index + 1, item);
            }
        }

        listView.ResumeLayout(true);

        Change?.Invoke(this, EventArgs.Empty);

        if (IDs.Count > 0)
        {
            listView.SelectedIndices.Clear();
            foreach (ListViewItem item in listView.Items)
            {
                string tag = item.Tag as string;
                if (tag != null && IDs.Contains(tag))
                {
                    listView.SelectedIndices.Add(item.Index);
                }
            }
        }
    }

    /// <summary>
    /// GetNewItem inserts the item, Change is raised, and the item is found again by its tag. If
    /// rename is visible and edit-on-add is set, label editing starts; otherwise the list gets
    /// focus and only the new item is selected, since GetNewItem cleared the selection.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
        ListViewItem item = GetNewItem();
        if (item != null)
        {
            Change?.Invoke(this,
                EventArgs.Empty);
            string tag = item.Tag as string;
            if (tag != null)
            {
                ListViewItem newitem = null;
                foreach (ListViewItem it in listView.Items)
                {
                    string itemTag = it.Tag as string;
                    if (itemTag != null && Equals(tag, itemTag))
                    {
                        newitem = it;
                    }
                }

                if (newitem != null)
                {
                    if (IsEditButtonVisible() && IsEditOnAdd())
                    {
                        newitem.BeginEdit();
                    }
                    else
                    {
                        listView.Focus();
                        newitem.Focused = true;
                        newitem.Selected = true; // select the new item only instead of multiselect
                    }
                }
            }
        }
    }

    /// <summary>
    /// Needs exactly one selected item. Choosing the current default clears the default (-1);
    /// choosing any other item makes it the default.
    /// </summary>
    private void btnDefault_Click(object sender, EventArgs e)
    {
        if (listView.SelectedIndices.Count != 1)
        {
            return;
        }

        int index = listView.SelectedIndices[0];
        if (FindBoldIndex() == index)
        {
            index = -1;
        }

        listView.SuspendLayout();
        SetBoldItem(index);
        listView.ResumeLayout(true);

        Change?.Invoke(this, EventArgs.Empty);
    }

    #endregion

    /// <summary>
    /// Remove needs a selection that leaves at least MinCount items. Default and Rename need
    /// exactly one selected item; Up and Down need at least one. GroupChange is raised afterwards.
    /// </summary>
    private void listView_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Set button availability
        btnAdd.Enabled = listView.Items.Count < GetMaximumCount();
        btnRemove.Enabled = listView.SelectedItems.Count > 0 &&
                            !(listView.Items.Count - listView.SelectedItems.Count < GetMinimumCount());
        btnDefault.Enabled = btnRename.Enabled = listView.SelectedItems.Count == 1;
        btnUp.Enabled = btnDown.Enabled = listView.SelectedItems.Count > 0;
        OnChange(sender);
    }

    /// <summary>
    /// Keeps the single column following the list's width.
    /// </summary>
    private void listView_Resize(object sender, EventArgs e)
    {
        if (listView.Columns.Count > 0)
        {
            listView.Columns[0].Width = listView.Width - 5;
        }
    }

    /// <summary>
    /// Starts editing the first selected item. The result comes back through
    /// ListView_AfterLabelEdit and is finished in ListView_Click.
    /// </summary>
    private void btnRename_Click(object sender, EventArgs e)
    {
        if (IsEditButtonVisible() && listView.SelectedItems.Count > 0)
        {
            listView.SelectedItems[0].BeginEdit();
        }
    }

    /// <summary>
    /// Finishes a pending rename: re-sorts the list by the new text when sorted, raises Change,
    /// then selects the item at the recorded index if it is in range and not already selected.
    /// </summary>
    private void ListView_Click(object sender, EventArgs e)
    {
        if (isTextEditing)
        {
            isTextEditing = false;

            if (IsSorted())
            {
                listView.Sort();
            }

            Change?.Invoke(this, EventArgs.Empty);

            if (lastTextEditListItemIndex >= 0 && lastTextEditListItemIndex < listView.Items.Count && !listView.Items[lastTextEditListItemIndex].Selected)
            {
                listView.SelectedItems.Clear();
                listView.Items[lastTextEditListItemIndex].Selected = true;
            }
            lastTextEditListItemIndex = -1;
        }
    }

    /// <summary>
    /// Runs for every finished edit, including a cancelled one, so Change still fires on the next
    /// click, key release or focus loss.
    /// </summary>
    private void ListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
    {
        isTextEditing = true;
        lastTextEditListItemIndex = e.Item;
    }

    /// <summary>
    /// Disposes the designer's component container, which owns the caption label, then the control
    /// itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The positions of btnUp, btnRename and btnDefault set here are the anchors
    /// the constructor captures for UpdateButtons.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        listView = new ListView();
        columnHeader = new ColumnHeader();
        btnRemove = new RoundedButton();
        btnDown = new RoundedButton();
        btnUp = new RoundedButton();
        btnAdd = new RoundedButton();
        lblCaption = new UnderlineLabel(components);
        panelContent = new Panel();
        btnDefault = new RoundedButton();
        btnRename = new RoundedButton();
        panelContent.SuspendLayout();
        SuspendLayout();
        // 
        // listView
        // 
        listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        listView.BackColor = Color.FromArgb(252, 252, 252);
        listView.BorderStyle = BorderStyle.FixedSingle;
        listView.Columns.AddRange(new ColumnHeader[] { columnHeader });
        listView.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        listView.FullRowSelect = true;
        listView.HeaderStyle = ColumnHeaderStyle.None;
        listView.HideSelection = false;
        listView.LabelEdit = true;
        listView.Location = new Point(0, 0);
        listView.Margin = new Padding(15, 3, 15, 3);
        listView.Name = StringResolver.GetString(1998634651);
        listView.ShowGroups = false;
        listView.ShowItemToolTips = true;
        listView.Size = new Size(249, 248);
        listView.TabIndex = 1;
        listView.UseCompatibleStateImageBehavior = false;
        listView.View = View.Details;
        listView.SelectedIndexChanged += listView_SelectedIndexChanged;
        listView.Resize += listView_Resize;
        // 
        // columnHeader
        // 
        columnHeader.Text = string.Empty;
        // 
        // btnRemove
        // 
        btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnRemove.BackColor = Color.FromArgb(239, 241, 245);
        btnRemove.Enabled = false;
        btnRemove.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnRemove.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnRemove.FlatStyle = FlatStyle.Flat;
        btnRemove.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnRemove.ImeMode = ImeMode.NoControl;
        btnRemove.Location = new Point(267, 35);
        btnRemove.Margin = new Padding(3, 5, 3, 3);
        btnRemove.Name = StringResolver.GetString(1998618823);
        btnRemove.Size = new Size(130, 30);
        btnRemove.TabIndex = 6;
        btnRemove.Text = StringResolver.GetString(1998618823);
        btnRemove.UseVisualStyleBackColor = false;
        btnRemove.Click += btnRemove_Click;
        // 
        // btnDown
        // 
        btnDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnDown.BackColor = Color.FromArgb(239, 241, 245);
        btnDown.Enabled = false;
        btnDown.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnDown.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnDown.FlatStyle = FlatStyle.Flat;
        btnDown.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnDown.ButtonImage = ImageResources.GetBitmap373();
        btnDown.ImeMode = ImeMode.NoControl;
        btnDown.Location = new Point(337, 78);
        btnDown.Margin = new Padding(3, 3, 3, 15);
        btnDown.Name = StringResolver.GetString(1998634666);
        btnDown.Size = new Size(60, 30);
        btnDown.TabIndex = 8;
        btnDown.UseVisualStyleBackColor = false;
        btnDown.Click += btnDown_Click;
        // 
        // btnUp
        // 
        btnUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnUp.BackColor = Color.FromArgb(239, 241, 245);
        btnUp.Enabled = false;
        btnUp.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnUp.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnUp.FlatStyle = FlatStyle.Flat;
        btnUp.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnUp.ButtonImage = ImageResources.GetBitmap378();
        btnUp.ImeMode = ImeMode.NoControl;
        btnUp.Location = new Point(267, 78);
        btnUp.Margin = new Padding(3, 10, 3, 0);
        btnUp.Name = StringResolver.GetString(1998634680);
        btnUp.Size = new Size(60, 30);
        btnUp.TabIndex = 7;
        btnUp.UseVisualStyleBackColor = false;
        btnUp.Click += btnUp_Click;
        // 
        // btnAdd
        // 
        btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnAdd.BackColor = Color.FromArgb(239, 241, 245);
        btnAdd.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnAdd.FlatStyle = FlatStyle.Flat;
        btnAdd.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnAdd.ImageAlign = ContentAlignment.MiddleRight;
        btnAdd.ImeMode = ImeMode.NoControl;
        btnAdd.Location = new Point(267, 0);
        btnAdd.Margin = new Padding(8, 3, 3, 0);
        btnAdd.Name = StringResolver.GetString(1998634312);
        btnAdd.Size = new Size(130, 30);
        btnAdd.TabIndex = 5;
        btnAdd.Text = StringResolver.GetString(1998634312);
        btnAdd.UseVisualStyleBackColor = false;
        btnAdd.Click += btnAdd_Click;
        // 
        // lblCaption
        // 
        lblCaption.AutoSize = true;
        lblCaption.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblCaption.Location = new Point(-2, 4);
        lblCaption.Margin = new Padding(0);
        lblCaption.Name = StringResolver.GetString(1998642262);
        lblCaption.Size = new Size(102, 20);
        lblCaption.TabIndex = 9;
        lblCaption.Text = StringResolver.GetString(1998642262);
        // 
        // panelContent
        // 
        panelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        panelContent.BackColor = Color.FromArgb(249, 249, 249);
        panelContent.Controls.Add(btnDefault);
        panelContent.Controls.Add(btnRename);
        panelContent.Controls.Add(listView);
        panelContent.Controls.Add(btnAdd);
        panelContent.Controls.Add(btnDown);
        panelContent.Controls.Add(btnRemove);
        panelContent.Controls.Add(btnUp);
        panelContent.Location = new Point(0, 30);
        panelContent.Margin = new Padding(0, 6, 0, 0);
        panelContent.Name = StringResolver.GetString(1998639862);
        panelContent.Size = new Size(397, 248);
        panelContent.TabIndex = 10;
        // 
        // btnDefault
        // 
        btnDefault.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnDefault.BackColor = Color.FromArgb(239, 241, 245);
        btnDefault.Enabled = false;
        btnDefault.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnDefault.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnDefault.FlatStyle = FlatStyle.Flat;
        btnDefault.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnDefault.ImageAlign = ContentAlignment.MiddleRight;
        btnDefault.ImeMode = ImeMode.NoControl;
        btnDefault.Location = new Point(267, 153);
        btnDefault.Margin = new Padding(3, 5, 3, 3);
        btnDefault.Name = StringResolver.GetString(1998632498);
        btnDefault.Size = new Size(130, 30);
        btnDefault.TabIndex = 10;
        btnDefault.Text = StringResolver.GetString(1998632498);
        btnDefault.UseVisualStyleBackColor = false;
        btnDefault.Visible = false;
        btnDefault.Click += btnDefault_Click;
        // 
        // btnRename
        // 
        btnRename.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnRename.BackColor = Color.FromArgb(239, 241, 245);
        btnRename.Enabled = false;
        btnRename.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnRename.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnRename.FlatStyle = FlatStyle.Flat;
        btnRename.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnRename.ImageAlign = ContentAlignment.MiddleRight;
        btnRename.ImeMode = ImeMode.NoControl;
        btnRename.Location = new Point(267, 118);
        btnRename.Margin = new Padding(8, 10, 3, 0);
        btnRename.Name = StringResolver.GetString(1998641805);
        btnRename.Size = new Size(130, 30);
        btnRename.TabIndex = 9;
        btnRename.Text = StringResolver.GetString(1998632646);
        btnRename.UseVisualStyleBackColor = false;
        btnRename.Click += btnRename_Click;
        // 
        // ItemListEditor
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(249, 249, 249);
        Controls.Add(panelContent);
        Controls.Add(lblCaption);
        Name = StringResolver.GetString(1998632656);
        Size = new Size(397, 278);
        panelContent.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// The IVisualElement members pass straight through to the matching Control properties of this
    /// control.
    /// </summary>
    Control.ControlCollection IVisualElement.GetControls()
    {
        return Controls;
    }

    Point IVisualElement.GetLocation()
    {
        return Location;
    }

    void IVisualElement.SetLocation(Point location)
    {
        Location = location;
    }

    int IVisualElement.GetWidth()
    {
        return Width;
    }

    void IVisualElement.SetWidth(int width)
    {
        Width = width;
    }

    object IVisualElement.GetTag()
    {
        return Tag;
    }

    void IVisualElement.SetTag(object tag)
    {
        Tag = tag;
    }

    bool IVisualElement.GetVisible()
    {
        return Visible;
    }

    void IVisualElement.SetVisible(bool visible)
    {
        Visible = visible;
    }

    bool IVisualElement.GetEnabled()
    {
        return Enabled;
    }

    void IVisualElement.SetEnabled(bool enabled)
    {
        Enabled = enabled;
    }

    Padding IVisualElement.GetMargin()
    {
        return Margin;
    }

    void IVisualElement.SetMargin(Padding margin)
    {
        Margin = margin;
    }

    /// <summary>
    /// Holds the indexes, IDs and names of the selected items.
    /// </summary>
    public sealed class ItemActionEventArgs : EventArgs
    {
        /// <summary>
        /// Parallel lists: index i in each one describes the same selected item.
        /// </summary>
        private List<int> indexes;
        private List<string> ids;
        private List<string> names;

        /// <summary>
        /// Initializes a new instance of <see cref="ItemActionEventArgs"/>
        /// </summary>
        /// <param name="indexes">List of indexes</param>
        /// <param name="IDs">List of IDs</param>
        /// <param name="names">List of names</param>
        public ItemActionEventArgs(List<int> indexes, List<string> IDs, List<string> names)
        {
            // The inputs are copied into new lists, so later changes to the caller's lists do not
            // affect these arguments.
            SetIndices(new List<int>());
            Indices().AddRange(indexes);
            SetTags(new List<string>());
            Tags().AddRange(IDs);
            SetTexts(new List<string>());
            Texts().AddRange(names);
        }

        /// <summary>
        /// Gets the Indexes
        /// </summary>
        /// <returns>Indexes</returns>
        public List<int> Indices()
        {
            return indexes;
        }

        private void SetIndices(List<int> value)
        {
            indexes = value;
        }

        /// <summary>
        /// Gets the IDs
        /// </summary>
        /// <returns>IDs</returns>
        public List<string> Tags()
        {
            return ids;
        }

        private void SetTags(List<string> value)
        {
            ids = value;
        }

        /// <summary>
        /// Gets the Names
        /// </summary>
        /// <returns>Names</returns>
        public List<string> Texts()
        {
            return names;
        }

        private void SetTexts(List<string> value)
        {
            names = value;
        }
    }

    /// <summary>
    /// Compares list items by their text.
    /// </summary>
    private sealed class ItemTextComparer : IComparer
    {
        /// <summary>
        /// Compares two list items by their text.
        /// </summary>
        /// <param name="x">X object</param>
        /// <param name="y">Y object</param>
        /// <returns>Compared objects</returns>
        public int Compare(object x, object y)
        {
            // Anything that is not a ListViewItem compares as null. string.Compare puts null
            // before any string and compares case-sensitively in the current culture.
            string lhs = (x as ListViewItem)?.Text;
            string rhs = (y as ListViewItem)?.Text;

            return string.Compare(lhs, rhs);
        }
    }
}
