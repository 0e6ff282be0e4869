/*
 * Shows a set of child controls as selectable tiles in a flow panel, with a toolbar to add,
 * remove, reorder and resize them. It is bound to one IControlLayout through Attach. The layout
 * supplies the tile sizes, the current size, the items and any extra toolbar items, and it also
 * forwards key and click events. Most actions call back into that layout, and CheckInit throws if
 * no layout is attached. When the item list is empty, a dashed, image-backed placeholder panel
 * covers the tiles. Every selection refresh sets which buttons are enabled and raises
 * SelectedItemsChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

public sealed class GalleryControl :
	UserControl, IVisualElement
{
	/// <summary>
	/// Null until Attach runs; Attach refuses a second layout, and CheckInit throws while this is
	/// still null.
	/// </summary>
	private IControlLayout _parent;
	/// <summary>
	/// Backs UseSplitAddButton. It is read only in Attach, and only when the layout supplies no
	/// toolbar items.
	/// </summary>
	private bool _isMultilineToolbar;
	private IContainer components;
	private SelectionFlowPanel _fileFlowPanel;
	private UnderlineLabel _lblMessage;
	private ToolStrip _toolStrip;
	private ToolStripButton _cmdAll;
	private ToolStripSplitButton _cmdAllSplit;
	private ToolStripMenuItem _cmdAllFrom;
	private ToolStripMenuItem _cmdAllFromLocation;
	private ToolStripButton _cmdClear;
	private ToolStripSeparator _sep1;
	private ToolStripButton _cmdSizeS;
	private ToolStripButton _cmdSizeM;
	private ToolStripButton _cmdSizeL;
	private ToolStripSeparator _sep2;
	private ToolStripButton _cmdMoveFirst;
	private ToolStripButton _cmdMoveUp;
	private ToolStripButton _cmdMoveDown;
	private ToolStripButton _cmdMoveLast;
	private Panel _pnlContent;
	private Panel _pnlContent2;
	/// <summary>
	/// These defaults are used until Attach replaces them: small becomes the layout's minimum size,
	/// medium its maximum and large its default.
	/// </summary>
	private Size _sizeS = new Size(55, 55);
	private Size _sizeM = new Size(90, 90);
	private Size _sizeL = new Size(135, 135);
	private bool _action = true;
	/// <summary>
	/// Backs ShowLargeSizeOption; Attach also reads it to decide whether the large size counts as a
	/// valid current size.
	/// </summary>
	private bool _sizeEnable = true;

#region construct

	public GalleryControl()
	{
		InitializeComponent();

		// Selection changes refresh the toolbar, and layout changes are forwarded to Clicked
		// listeners.
		_fileFlowPanel.AddSelectionChangedHandler(FileBrowserControl_SelectedItemChanged);
		_fileFlowPanel.AddLayoutChangedHandler(_fileFlowPanel_LayoutChanged);
		
		// Medium starts checked to match the 90x90 ItemSize set in InitializeComponent.
		_cmdSizeM.Checked = true;

		_toolStrip.Renderer = new CompactToolStripRenderer();

		// Translated texts overwrite the ones InitializeComponent set, so these lines must run
		// after it.
		_cmdAll.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619306));
		_cmdAllSplit.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619306));
		_cmdAllFrom.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619323));
		_cmdAllFromLocation.Text = ControlLocalizer.Translate(StringResolver.GetString(1998618973));
		
		_cmdClear.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998618891));
		
		_cmdSizeS.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998618911));
		_cmdSizeM.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998618939));
		_cmdSizeL.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998619092));
	}

	public GalleryControl(IControlLayout parent) :
		this()
	{
		Attach(parent);
	}
#endregion

#region public properties

	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public int SelectedIndex
	{
		// Returns -1 when nothing is selected, as SelectedItem relies on.
		get { return _fileFlowPanel.GetFirstSelectedIndex(); }
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public int[] SelectedIndices
	{
		get { return _fileFlowPanel.GetSelectedIndices(); }
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public Control SelectedItem
	{
		get
		{
			if (_fileFlowPanel == null || _fileFlowPanel.GetFirstSelectedIndex() == -1)
				return null;

			return _fileFlowPanel.GetItemControl(_fileFlowPanel.GetFirstSelectedIndex());
		}
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public List<Control> SelectedItems
	{
		get
		{
			// Null only when the panel or its index array is null; otherwise the list follows the
			// order of the selected indices and can be empty.
			if (_fileFlowPanel == null || _fileFlowPanel.GetSelectedIndices() == null)
				return null;

			var items = new List<Control>();
			foreach (var index in _fileFlowPanel.GetSelectedIndices())
			{
				items.Add(_fileFlowPanel.GetItemControl(index));
			}

			return items;
		}
	}

	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool IsEmpty
	{
		get
		{
			return _fileFlowPanel == null || _fileFlowPanel.GetItemControls().Count == 0;
		}
	}

#endregion

#region public events

	public void AddSelectionChangedHandler(EventHandler eventHandler)
	{
		SelectedItemsChanged += eventHandler;
	}

	public void RemoveSelectionChangedHandler(EventHandler eventHandler)
	{
		SelectedItemsChanged -= eventHandler;
	}

	public void AddClickListener(EventHandler eventHandler)
	{
		Clicked += eventHandler;
	}

	public void RemoveClickListener(EventHandler eventHandler)
	{
		Clicked -= eventHandler;
	}

	/// <summary>
	/// Kept private; callers subscribe only through the Add/Remove methods above.
	/// </summary>
	private event EventHandler SelectedItemsChanged;

	private event EventHandler Clicked;

#endregion 

#region public settings

	[Category("DragDrop"), DefaultValue(false)]
	public bool AllowItemDrag
	{
		get { return _fileFlowPanel.AllowDragDrop; }
		set { _fileFlowPanel.AllowDragDrop = value; }
	}

	[Category("Selection"), DefaultValue(false)]
	public bool MultiSelect
	{
		get { return _fileFlowPanel.MultiSelect; }
		set { _fileFlowPanel.MultiSelect = value; }
	}

	[Category("Selection"), DefaultValue(false)]
	public bool UseSplitAddButton
	{
		get { return _isMultilineToolbar; }
		// Changing this after Attach has no effect, because only Attach reads it.
		set { _isMultilineToolbar = value; }
	}

	[Category("Behavior"), DefaultValue(true)]
	public bool ShowLargeSizeOption
	{
		get { return _sizeEnable; }
		// The chained assignment stores the flag and hides or shows the large-size button in one
		// step.
		set { _cmdSizeL.Visible = _sizeEnable = value; }
	}
	
	[Category("Appearance"), DefaultValue(typeof(Color), "0x006ED7")]
	public Color SelectionColor
	{
		get { return _fileFlowPanel.ItemBackColor; }
		set { _fileFlowPanel.ItemBackColor = value; }
	}
	
	[Category("Appearance"), DefaultValue(typeof(Color), "0xFFFFFF")]
	public Color BackgroundColor
	{
		get { return _fileFlowPanel.ItemBorderColor; }
		set { _fileFlowPanel.ItemBorderColor = value; }
	}

	[Category("Action"), DefaultValue(true)]
	public bool ShowActionButtons
	{
		get { return _action; }
		set
		{
			// The separator and all four move buttons are shown or hidden together.
			_sep2.Visible = value;
			_cmdMoveFirst.Visible = value;
			_cmdMoveUp.Visible = value;
			_cmdMoveDown.Visible = value;
			_cmdMoveLast.Visible = value;
			_action = value;
		}
	}

	[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public override string Text
	{
		get { return _lblMessage.Text; }
		set
		{
			// A null or empty value only hides the label and leaves the old text, so the getter
			// still returns the previous string.
			if (!string.IsNullOrEmpty(value))
			{
				_lblMessage.Text = value;
				_lblMessage.Visible = true;
			}
			else
				_lblMessage.Visible = false;
		}
	}

#endregion

	public void Attach(IControlLayout parent)
	{
		// A control can be attached once; a second call throws before any state changes.
		if (_parent != null)
		{
			throw new InvalidOperationException(StringResolver.GetString(1998619120));
		}

		_parent = parent;

		_sizeS = parent.GetMinimumSize(this);
		_sizeM = parent.GetMaximumSize(this);
		_sizeL = parent.GetDefaultSize(this);

		var curentSize = parent.GetCurrentSize(this);
		// The current size must equal small or medium, or equal large when the large option is
		// shown. The condition reduces to "large hidden or current differs from large". For
		// example, with the large option hidden and the current size equal only to large, it
		// throws.
		if (curentSize != _sizeS && curentSize != _sizeM)
		{
			if (ShowLargeSizeOption && curentSize != _sizeL || !ShowLargeSizeOption)
			{
				throw new InvalidOperationException(StringResolver.GetString(1998619026));
			}
		}

		// Each button is checked by comparing values, so if two configured sizes are equal, more
		// than one button ends up checked.
		_cmdSizeS.Checked = curentSize == _sizeS;
		_cmdSizeM.Checked = curentSize == _sizeM;
		_cmdSizeL.Checked = curentSize == _sizeL;
		_fileFlowPanel.ItemSize = curentSize;

		parent.AttachKeyDownHandler(this, OnParentKeyDown);
		parent.AttachEventHandler(this, OnParentEvent);

		List<ToolStripItem> addItems = parent.GetToolStripItems(this);
		// When the layout supplies items, a new split button holding them is inserted at the
		// front, and both built-in add buttons are hidden. Its main click still runs the same
		// browse handler.
		if (addItems != null)
		{
			var down = new ToolStripSplitButton(StringResolver.GetString(1998619045));
			down.Size = new Size(30, 30);
			down.Image = ImageResources.GetBitmap283();
			down.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			down.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619306));
			down.ButtonClick += OpenBrowseFromWindow_Click;
			down.DropDownItems.AddRange(addItems.ToArray());
			_toolStrip.Items.Insert(0, down);

			// hide default buttons
			_cmdAll.Visible = false;
			_cmdAllSplit.Visible = false;
		}
		else
		{
			_cmdAll.Visible = !UseSplitAddButton;
			_cmdAllSplit.Visible = UseSplitAddButton;
		}

		var extensionItems = _parent.GetOverflowItems(this);
		// Extra items go after a new separator at the end of the toolbar; a null or empty list
		// adds nothing.
		if (extensionItems != null && extensionItems.Count > 0)
		{
			_toolStrip.Items.Add(new ToolStripSeparator());

			foreach (var item in extensionItems)
			{
				_toolStrip.Items.Add(item);
			}
		}

		_toolStrip.Height = 35;

		var items = parent.GetChildControls(this);
		// Loads the layout's items and shows the placeholder only when there are none. It then
		// runs the selection handler once, so the button states match and listeners are told.
		_fileFlowPanel.SetItems(items, false);
		_pnlContent2.Visible = items.Count == 0;
		FileBrowserControl_SelectedItemChanged(this, EventArgs.Empty);
	}

	/// <summary>
	/// Each size handler checks only its own button, applies the size to the tiles and reports it
	/// to the layout.
	/// </summary>
	private void Image_Click(object sender, EventArgs e)
	{
		_cmdSizeS.Checked = true;
		_cmdSizeM.Checked = false;
		_cmdSizeL.Checked = false;
		_fileFlowPanel.ItemSize = _sizeS;
		_parent.SetSize(this, _sizeS);
	}
	private void Image_Click_1(object sender, EventArgs e)
	{
		_cmdSizeS.Checked = false;
		_cmdSizeM.Checked = true;
		_cmdSizeL.Checked = false;
		_fileFlowPanel.ItemSize = _sizeM;
		_parent.SetSize(this, _sizeM);
	}
	private void Image_Click_2(object sender, EventArgs e)
	{
		_cmdSizeS.Checked = false;
		_cmdSizeM.Checked = false;
		_cmdSizeL.Checked = true;
		_fileFlowPanel.ItemSize = _sizeL;
		_parent.SetSize(this, _sizeL);
	}

	private void _pnlContent2_Resize(object sender, EventArgs e)
	{
		// Shrinks the placeholder image to fit 50 px less than the panel height, keeping the
		// aspect ratio with integer math. For example, panel height 250 gives maxH 200, so a
		// 300x400 image becomes 150x200. The original image is used when maxH is 0 or less, or
		// when the image already fits.
		int maxH = _pnlContent2.Height - 50;
		var original = ImageResources.GetBitmap053();
		if (maxH > 0 && original.Height > maxH)
		{
			_pnlContent2.BackgroundImage = new Bitmap(original, original.Width * maxH / original.Height, maxH);
		}
		else
		{
			_pnlContent2.BackgroundImage = original;
		}
	}

	private void _pnlContent2_Paint(object sender, PaintEventArgs e)
	{
		using (var pen = new Pen(Color.FromArgb(201, 201, 201)))
		{
			pen.DashStyle = DashStyle.Dash;
			// Draws a dashed border inset 15 px on every side.
			e.Graphics.DrawRectangle(pen, 15, 15, _pnlContent2.Width - 30, _pnlContent2.Height - 30);
		}
	}

	public List<Control> GetItems()
	{
		return _fileFlowPanel.GetItemControls();
	}

	/// <summary>
	/// Retrieves the item at the specified index.
	/// </summary>
	public Control GetItemAt(int index)
	{
		return _fileFlowPanel.GetItemControl(index);
	}

	public void RemoveItemAt(int index)
	{
		_fileFlowPanel.SelectItemAt(index);
	}

	public void RemoveItem(Control control)
	{
		if (control == null)
			return;

		_fileFlowPanel.AppendItem(control);
		_pnlContent2.Visible = false;
	}

	public void AddItems(List<Control> controls)
	{
		if (controls == null || controls.Count == 0)
			return;

		_fileFlowPanel.AppendItems(controls);
		_pnlContent2.Visible = false;
	}

	public bool RemoveAt(int index)
	{
		var removed = _fileFlowPanel.RemoveItemAt(index);
		// The placeholder returns only when the removal succeeded and the list is now empty.
		if (removed && _fileFlowPanel.GetItemControls().Count == 0)
			_pnlContent2.Visible = true;

		return removed;
	}

	/// <summary>
	/// Removes the specified item from the collection, if present.
	/// </summary>
	public bool RemoveControl(Control item)
	{
		if (item == null)
			return false;

		var removed = _fileFlowPanel.RemoveItem(item);
		if (removed && _fileFlowPanel.GetItemControls().Count == 0)
			_pnlContent2.Visible = true;

		return removed;
	}

	/// <summary>
	/// Repeats the final steps of Attach so the tiles match the layout's current items. It throws
	/// if no layout is attached.
	/// </summary>
	public void Reload()
	{
		CheckInit();
		var items = _parent.GetChildControls(this);
		_fileFlowPanel.SetItems(items, false);
		_pnlContent2.Visible = items.Count == 0;
		FileBrowserControl_SelectedItemChanged(this, EventArgs.Empty);
	}

	/// <summary>
	/// Clear the item collection.
	/// </summary>
	public void ClearItems()
	{
		_fileFlowPanel.ClearItems();
		_pnlContent2.Visible = true;
	}

	private void OpenBrowseFromWindow_Click(object sender, EventArgs e)
	{
		CheckInit();
		
		// The flag is false only for the "from location" menu item; every other add button passes
		// true. A null result adds nothing.
		var items = _parent.GetDescendantControls(this, sender != _cmdAllFromLocation);
		if (items == null)
			return;

		AddItems(items);
	}

	/// <summary>
	/// Remove selected items from the view
	/// </summary>
	private void OnCmdClear_Click(object sender, EventArgs e)
	{
		CheckInit();

		var indexes = new List<int>(_fileFlowPanel.GetSelectedIndices()); // Create copy, because after Removes, previous value of SelectedItems is empty
		var items = new List<Control>();
		// Indices whose control is null are skipped, so items can be shorter than indexes.
		foreach (var indexe in indexes)
		{
			var item = _fileFlowPanel.GetItemControl(indexe);
			if (item != null)
			{
				items.Add(item);
			}
		}

		// The layout must answer true for the selected controls; otherwise nothing is removed.
		if (!_parent.ContainsControls(this, items))
			return;

		// Removes by the copied indices, not by the collected controls.
		_fileFlowPanel.RemoveItemsAt(indexes);
		_pnlContent2.Visible = _fileFlowPanel.GetItemControls().Count == 0;
	}
	
	private void _cmdMoveFirst_Click(object sender, EventArgs e)
	{
		_fileFlowPanel.MoveToFront();
	}

	private void _cmdMoveUp_Click(object sender, EventArgs e)
	{
		_fileFlowPanel.MoveUp();
	}

	private void _cmdMoveDown_Click(object sender, EventArgs e)
	{
		_fileFlowPanel.MoveDown();
	}

	private void _cmdMoveLast_Click(object sender, EventArgs e)
	{
		_fileFlowPanel.MoveToBack();
	}

	private void OnParentKeyDown(KeyEventArgs e)
	{
		// Delete from the layout acts like the clear button, including the layout's check.
		if (e.KeyCode == Keys.Delete)
			OnCmdClear_Click(this, EventArgs.Empty);
	}

	/// <summary>
	/// Both this handler and the layout-change handler below raise Clicked. The layout-change
	/// handler passes the flow panel as sender rather than this control.
	/// </summary>
	private void OnParentEvent(EventArgs e)
	{
		if (Clicked != null)
			Clicked(this, e);
	}

	private void _fileFlowPanel_LayoutChanged(object sender, EventArgs e)
	{
		if (Clicked != null)
			Clicked(sender, e);
	}

	private void FileBrowserControl_SelectedItemChanged(object sender, EventArgs e)
	{
		// With any selection, clear is enabled. First and up share CanMoveUp, and down and last
		// share CanMoveDown; with no selection all five are disabled.
		if (_fileFlowPanel.GetSelectedIndices().Length != 0)
		{
			var canMoveUp = _fileFlowPanel.CanMoveUp();
			var canMoveDown = _fileFlowPanel.CanMoveDown();

			_cmdClear.Enabled = true;
			_cmdMoveFirst.Enabled = canMoveUp;
			_cmdMoveUp.Enabled = canMoveUp;
			_cmdMoveDown.Enabled = canMoveDown;
			_cmdMoveLast.Enabled = canMoveDown;
		}
		else
		{
			_cmdClear.Enabled = false;
			_cmdMoveFirst.Enabled = false;
			_cmdMoveUp.Enabled = false;
			_cmdMoveDown.Enabled = false;
			_cmdMoveLast.Enabled = false;
		}

		// Raised on every call, including the forced calls from Attach and Reload.
		if (SelectedItemsChanged != null)
			SelectedItemsChanged(this, EventArgs.Empty);
	}

	private void CheckInit()
	{
		if (_parent != null)
			return;

		throw new System.InvalidOperationException(StringResolver.GetString(1998619059));
	}

	protected override void Dispose(bool disposing)
	{
		// Disposes the component container and whatever was registered with it before the base
		// disposal.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates every child control and wires each toolbar handler. _pnlContent2 is added to
	/// _pnlContent before the flow panel and both fill it, so the placeholder sits in front and
	/// covers the tiles while visible.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		_lblMessage = new UnderlineLabel(components);
		_toolStrip = new ToolStrip();
		_cmdAll = new ToolStripButton();
		_cmdAllSplit = new ToolStripSplitButton();
		_cmdAllFrom = new ToolStripMenuItem();
		_cmdAllFromLocation = new ToolStripMenuItem();
		_cmdClear = new ToolStripButton();
		_sep1 = new ToolStripSeparator();
		_cmdSizeS = new ToolStripButton();
		_cmdSizeM = new ToolStripButton();
		_cmdSizeL = new ToolStripButton();
		_sep2 = new ToolStripSeparator();
		_cmdMoveFirst = new ToolStripButton();
		_cmdMoveUp = new ToolStripButton();
		_cmdMoveDown = new ToolStripButton();
		_cmdMoveLast = new ToolStripButton();
		_pnlContent = new Panel();
		_pnlContent2 = new Panel();
		_fileFlowPanel = new SelectionFlowPanel();
		_toolStrip.SuspendLayout();
		_pnlContent.SuspendLayout();
		SuspendLayout();

		_lblMessage.AutoEllipsis = true;
		_lblMessage.Dock = DockStyle.Top;
		_lblMessage.Font = new Font(StringResolver.GetString(1998642436), 11f);
		_lblMessage.Location = new Point(0, 0);
		_lblMessage.Margin = new Padding(0);
		_lblMessage.Name = StringResolver.GetString(1998618698);
		_lblMessage.Padding = new Padding(0, 3, 0, 6);
		_lblMessage.Size = new Size(758, 29);
		_lblMessage.TabIndex = 0;
		_lblMessage.Visible = false;

		_toolStrip.AllowMerge = false;
		_toolStrip.AutoSize = false;
		_toolStrip.BackColor = Color.Transparent;
		_toolStrip.GripStyle = ToolStripGripStyle.Hidden;
		_toolStrip.Items.AddRange(new ToolStripItem[] { _cmdAll, _cmdAllSplit, _cmdClear, _sep1, _cmdSizeS, _cmdSizeM, _cmdSizeL, _sep2, _cmdMoveFirst, _cmdMoveUp, _cmdMoveDown, _cmdMoveLast });
		_toolStrip.Location = new Point(0, 29);
		_toolStrip.Margin = new Padding(0, 10, 0, 0);
		_toolStrip.Name = StringResolver.GetString(1998618715);
		_toolStrip.Padding = new Padding(3, 0, 1, 2);
		_toolStrip.Size = new Size(758, 35);
		_toolStrip.TabIndex = 1;

		_cmdAll.Image = ImageResources.GetBitmap283();
		_cmdAll.ImageTransparentColor = Color.Magenta;
		_cmdAll.Name = StringResolver.GetString(1998618729);
		_cmdAll.Padding = new Padding(5);
		_cmdAll.Size = new Size(30, 30);
		_cmdAll.Click += OpenBrowseFromWindow_Click;

		_cmdAllSplit.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
		_cmdAllSplit.DropDownItems.AddRange(new ToolStripItem[] { _cmdAllFrom, _cmdAllFromLocation });
		_cmdAllSplit.Image = ImageResources.GetBitmap283();
		_cmdAllSplit.Name = StringResolver.GetString(1998618746);
		_cmdAllSplit.Size = new Size(155, 48);
		_cmdAllSplit.Text = StringResolver.GetString(1998618746);
		_cmdAllSplit.ButtonClick += OpenBrowseFromWindow_Click;

		_cmdAllFrom.Image = ImageResources.GetBitmap064();
		_cmdAllFrom.Name = StringResolver.GetString(1998618631);
		_cmdAllFrom.Size = new Size(154, 22);
		_cmdAllFrom.Text = StringResolver.GetString(1998618631);
		_cmdAllFrom.Click += OpenBrowseFromWindow_Click;

		_cmdAllFromLocation.Image = ImageResources.GetBitmap385();
		_cmdAllFromLocation.Name = StringResolver.GetString(1998618649);
		_cmdAllFromLocation.Size = new Size(154, 22);
		_cmdAllFromLocation.Text = StringResolver.GetString(1998618649);
		_cmdAllFromLocation.Click += OpenBrowseFromWindow_Click;

		_cmdClear.DisplayStyle = ToolStripItemDisplayStyle.Image;
		_cmdClear.Image = ImageResources.GetBitmap312();
		_cmdClear.ImageTransparentColor = Color.Magenta;
		_cmdClear.Name = StringResolver.GetString(1998618679);
		_cmdClear.Padding = new Padding(5);
		_cmdClear.Size = new Size(30, 30);
		_cmdClear.ToolTipText = StringResolver.GetString(1998618823);
		_cmdClear.Click += OnCmdClear_Click;

		_sep1.Name = StringResolver.GetString(1998618839);
		_sep1.Size = new Size(6, 33);

		_cmdSizeS.DisplayStyle = ToolStripItemDisplayStyle.Image;
		_cmdSizeS.Image = ImageResources.GetBitmap447();
		_cmdSizeS.ImageTransparentColor = Color.Magenta;
		_cmdSizeS.Name = StringResolver.GetString(1998618849);
		_cmdSizeS.Padding = new Padding(5);
		_cmdSizeS.Size = new Size(30, 30);
		_cmdSizeS.Click += Image_Click;

		_cmdSizeM.DisplayStyle = ToolStripItemDisplayStyle.Image;
		_cmdSizeM.Image = ImageResources.GetBitmap446();
		_cmdSizeM.ImageTransparentColor = Color.Magenta;
		_cmdSizeM.Name = StringResolver.GetString(1998618864);
		_cmdSizeM.Padding = new Padding(5);
		_cmdSizeM.Size = new Size(30, 30);
		_cmdSizeM.Click += Image_Click_1;

		_cmdSizeL.DisplayStyle = ToolStripItemDisplayStyle.Image;
		_cmdSizeL.Image = ImageResources.GetBitmap445();
		_cmdSizeL.ImageTransparentColor = Color.Magenta;
		_cmdSizeL.Name = StringResolver.GetString(1998618752);
		_cmdSizeL.Padding = new Padding(5);
		_cmdSizeL.Size = new Size(30, 30);
		_cmdSizeL.Click += Image_Click_2;

		_sep2.Name = StringResolver.GetString(1998618771);
		_sep2.Size = new Size(6, 33);

		_cmdMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
		_cmdMoveFirst.Image = ImageResources.GetBitmap374();
		_cmdMoveFirst.ImageTransparentColor = Color.Magenta;
		_cmdMoveFirst.Name = StringResolver.GetString(1998618781);
		_cmdMoveFirst.Padding = new Padding(5);
		_cmdMoveFirst.Size = new Size(30, 30);
		_cmdMoveFirst.Click += _cmdMoveFirst_Click;

		_cmdMoveUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
		_cmdMoveUp.Image = ImageResources.GetBitmap372();
		_cmdMoveUp.ImageTransparentColor = Color.Magenta;
		_cmdMoveUp.Name = StringResolver.GetString(1998618796);
		_cmdMoveUp.Padding = new Padding(5);
		_cmdMoveUp.Size = new Size(30, 30);
		_cmdMoveUp.Click += _cmdMoveUp_Click;

		_cmdMoveDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
		_cmdMoveDown.Image = ImageResources.GetBitmap371();
		_cmdMoveDown.ImageTransparentColor = Color.Magenta;
		_cmdMoveDown.Name = StringResolver.GetString(1998618814);
		_cmdMoveDown.Padding = new Padding(5);
		_cmdMoveDown.Size = new Size(30, 30);
		_cmdMoveDown.Click += _cmdMoveDown_Click;

		_cmdMoveLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
		_cmdMoveLast.Image = ImageResources.GetBitmap375();
		_cmdMoveLast.ImageTransparentColor = Color.Magenta;
		_cmdMoveLast.Name = StringResolver.GetString(1998634824);
		_cmdMoveLast.Padding = new Padding(5);
		_cmdMoveLast.Size = new Size(30, 30);
		_cmdMoveLast.Click += _cmdMoveLast_Click;

		_pnlContent.BackColor = Color.FromArgb(225, 230, 235);
		_pnlContent.Controls.Add(_pnlContent2);
		_pnlContent.Controls.Add(_fileFlowPanel);
		_pnlContent.Dock = DockStyle.Fill;
		_pnlContent.Location = new Point(0, 64);
		_pnlContent.Name = StringResolver.GetString(1998638208);
		_pnlContent.Padding = new Padding(1);
		_pnlContent.Size = new Size(758, 343);
		_pnlContent.TabIndex = 2;

		_pnlContent2.BackColor = Color.FromArgb(252, 252, 252);
		_pnlContent2.BackgroundImage = ImageResources.GetBitmap053();
		_pnlContent2.BackgroundImageLayout = ImageLayout.Center;
		_pnlContent2.Dock = DockStyle.Fill;
		_pnlContent2.Location = new Point(1, 1);
		_pnlContent2.Name = StringResolver.GetString(1998634842);
		_pnlContent2.Size = new Size(756, 341);
		_pnlContent2.TabIndex = 0;
		_pnlContent2.Paint += _pnlContent2_Paint;
		_pnlContent2.Resize += _pnlContent2_Resize;

		_fileFlowPanel.AutoScroll = true;
		_fileFlowPanel.BackColor = Color.FromArgb(252, 252, 252);
		_fileFlowPanel.Dock = DockStyle.Fill;
		_fileFlowPanel.ItemBorderColor = Color.Transparent;
		_fileFlowPanel.ItemSize = new Size(90, 90);
		_fileFlowPanel.Location = new Point(1, 1);
		_fileFlowPanel.Name = StringResolver.GetString(1998634853);
		_fileFlowPanel.ItemBackColor = SystemColors.Highlight;
		_fileFlowPanel.Size = new Size(756, 341);
		_fileFlowPanel.TabIndex = 0;

		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.Transparent;
		Controls.Add(_pnlContent);
		Controls.Add(_toolStrip);
		Controls.Add(_lblMessage);
		Name = StringResolver.GetString(1998634875);
		Size = new Size(758, 407);
		_toolStrip.ResumeLayout(false);
		_toolStrip.PerformLayout();
		_pnlContent.ResumeLayout(false);
		ResumeLayout(false);
	}

#region IVisualElement

	/// <summary>
	/// The IVisualElement members below map directly onto the matching Control properties, and
	/// IsEmpty maps onto the public property.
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

	int IVisualElement.GetHeight()
	{
		return Height;
	}

	void IVisualElement.SetHeight(int height)
	{
		Height = height;
	}

	object IVisualElement.GetTag()
	{
		return Tag;
	}

	bool IVisualElement.IsEmpty()
	{
		return IsEmpty;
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

#endregion
}
