/*
 * Lays out a gallery of thumbnail tiles for items of type T. Knowledge about the items comes from
 * an IGridItemOperations handler, and a GalleryControl holds and selects the tiles. CreateElement
 * builds each IconStatusControl tile with a rendered thumbnail, five status icons and the item
 * stored in Tag, and later operations find the item again through that Tag. GetOverflowItems
 * creates toolbar buttons according to the handler's capability checks. Each button's click opens
 * a modal dialog filled from the first selected item, then applies the result to every selected
 * tile and refreshes its icons. The selection handler subscribed in the constructor enables those
 * buttons, so it only affects buttons that GetOverflowItems has already created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Common;

/// <summary>
/// The class constraint lets the code use "as T" on Tag, which yields null for tiles that hold
/// something else.
/// </summary>
internal sealed class ThumbnailGallery<T> : IControlLayout
    where T : class
{
    private GalleryControl _manager;
    private IGridItemOperations<T> _handler;
    private Form _parentForm;

    /// <summary>
    /// Built on the first right-click and then shared by every tile this gallery creates.
    /// </summary>
    private ContextMenuStrip elementMenuStrip = null;

    private Size smallSize;
    private Size mediumSize;
    private Size largeSize;
    private Size customSize;
    private bool isDecorative;

    private ToolStripItem buttonEx;
    private ToolStripItem buttonChildren;
    private ToolStripItem buttonImage;
    private ToolStripItem buttonAccessibility;
    private ToolStripItem buttonResource;

    /// <summary>
    /// Set by GetOverflowItems to Pixels when the handler allows reordering, otherwise None. It
    /// decides whether the image button exists and which mode its InputDialog2 opens in.
    /// </summary>
    private InputDialog2.DialogMode imageButton;

    public ThumbnailGallery(GalleryControl manager, IGridItemOperations<T> handler, Form parentForm)
    {
        _manager = manager;
        _handler = handler;
        _parentForm = parentForm;

        // Default sizes are 55, 90 and 135 pixels square. An empty custom size means no size has
        // been chosen yet.
        SetSmallSize(new Size(55, 55));
        SetMediumSize(new Size(90, 90));
        SetLargeSize(new Size(135, 135));
        SetCustomSize(Size.Empty);

        _manager.AddSelectionChangedHandler(SelectedElementChanged);
    }

    public Size GetSmallSize()
    {
        return smallSize;
    }

    public void SetSmallSize(Size value)
    {
        smallSize = value;
    }

    public Size GetMediumSize()
    {
        return mediumSize;
    }

    public void SetMediumSize(Size value)
    {
        mediumSize = value;
    }

    public Size GetLargeSize()
    {
        return largeSize;
    }

    public void SetLargeSize(Size value)
    {
        largeSize = value;
    }

    public Size GetCustomSize()
    {
        return customSize;
    }

    public void SetCustomSize(Size value)
    {
        customSize = value;
    }

    public bool GetIsDecorative()
    {
        return isDecorative;
    }

    public void SetIsDecorative(bool value)
    {
        isDecorative = value;
    }

    /// <summary>
    /// The minimum maps to the small size, the maximum to the medium size and the default to the
    /// large size. The gallery argument is ignored.
    /// </summary>
    public Size GetMinimumSize(GalleryControl unused)
    {
        return GetSmallSize();
    }

    public Size GetMaximumSize(GalleryControl unused)
    {
        return GetMediumSize();
    }

    public Size GetDefaultSize(GalleryControl unused)
    {
        return GetLargeSize();
    }

    public Size GetCurrentSize(GalleryControl gallery)
    {
        // On the first read the empty custom size becomes the maximum (90x90 by default) and stays
        // there. SetSize(Size.Empty) resets it, so the next read falls back to the maximum again.
        if (GetCustomSize() == Size.Empty)
            SetCustomSize(GetMaximumSize(gallery));
        return GetCustomSize();
    }

    public void SetSize(GalleryControl unused, Size value)
    {
        SetCustomSize(value);
    }

    private void elementMenuStrip_Items_Click(object sender, EventArgs e)
    {
        // Every menu action works on the manager's current SelectedItem, which is not necessarily
        // the tile that was right-clicked.
        if (_manager.SelectedItem == null || _manager.SelectedItem.Tag == null) return;
        // objectBase is null when the Tag is not a T or the handler has no source for it. The
        // remove action does not need it; the other two return early.
        Source objectBase = _handler.GetSource(_manager.SelectedItem.Tag as T);
        // Items are matched by reference to their menu index: 0 removes, index 1 is the separator,
        // 2 opens the file and 3 saves a copy.
        if (sender.Equals(elementMenuStrip.Items[0]))
        {
            // The first entry, with the remove icon and text, removes the selected thumbnail.
            _manager.RemoveControl(_manager.SelectedItem);
        }
        else if (sender.Equals(elementMenuStrip.Items[2]))
        {
            if (objectBase == null) return;
            try
            {
                // A missing file is turned into an exception so that it shares one catch with
                // failures from OpenLink, and both show the path with a translated error.
                if (!System.IO.File.Exists(objectBase.OriginalPath))
                    throw new System.IO.FileNotFoundException(objectBase.OriginalPath);
                ImageHelpers.OpenLink(objectBase.OriginalPath, true);
            }
            catch
            {
                ImageHelpers.ShowMessage(objectBase.OriginalPath + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("FileNotFound.Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        else if (sender.Equals(elementMenuStrip.Items[3]))
        {
            if (objectBase == null) return;
            
            // Builds the save filter from the file's extension: "photo.png" gives "png", and a
            // name with no extension gives "*".
            var extension = Path.GetExtension(objectBase.FileName);
            if (!string.IsNullOrEmpty(extension))
                extension = extension.Substring(1);
            else
                extension = "*";
            string fileName = ImageHelpers.ShowSaveFileDialog(objectBase.FileName, extension, false, true);
            // A null name means the save dialog was cancelled.
            if (fileName == null)
                return;
            try
            {
                // Copies from RealPath, not from OriginalPath, and overwrites any existing file at
                // the chosen name.
                File.Copy(objectBase.RealPath, fileName, true);
            }
            catch
            {
                ImageHelpers.ShowMessage(objectBase.FileName + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("CopyFile.Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }

    public void ShowItem(T control)
    {
        var view = CreateElement(control);

        _manager.RemoveItem(view);
        _manager.Select();
    }

    public void ShowItems(List<T> data)
    {
        // All tiles are built first and handed over in one AddItems call, in the same order as the
        // data.
        List<Control> t = new List<Control>();
        foreach (var item in data)
        {
            t.Add(CreateElement(item));
        }
        _manager.AddItems(t);
        _manager.Select();
    }

    private IconStatusControl CreateElement(T control)
    {
        IconStatusControl v = new IconStatusControl();            

        // The handler gets all three preset sizes and chooses how to render the thumbnail from
        // them.
        v.BackgroundImage = _handler.RenderThumbnail(control, GetSmallSize(), GetMediumSize(), GetLargeSize());

        v.ShowIconOne = _handler.IsVisible(control);
        v.ShowIconTwo = _handler.IsSelected(control);
        v.ShowIconThree = _handler.IsExpanded(control);
        v.ShowIconFour = _handler.IsLocked(control);
        v.ShowIconFive = _handler.IsMarked(control);
        // Paired with DetachFromControl in ContainsControls, which releases the tile when the
        // gallery hands its controls back.
        _handler.AttachToControl(v, control);

        v.Tag = control;

        v.MouseUp += delegate (object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Built once, so the click handlers are attached only once even though every tile
                // shows the same menu.
                if (elementMenuStrip == null)
                {
                    elementMenuStrip = new ContextMenuStrip();
                    elementMenuStrip.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634780)), ImageResources.GetBitmap312());
                    elementMenuStrip.Items.Add("-");
                    elementMenuStrip.Items.Add(ControlLocalizer.Translate("OpenFile.Text"));
                    elementMenuStrip.Items.Add(ControlLocalizer.Translate("SaveAs.Text"));
                    elementMenuStrip.Items[0].Click += elementMenuStrip_Items_Click;
                    elementMenuStrip.Items[2].Click += elementMenuStrip_Items_Click;
                    elementMenuStrip.Items[3].Click += elementMenuStrip_Items_Click;
                }

                // The Open entry is re-evaluated for this tile's item every time the menu opens,
                // because the menu is shared between tiles.
                elementMenuStrip.Items[2].Enabled = _handler.IsEditable(control);
                elementMenuStrip.Show(v.PointToScreen(e.Location));                    
            }
        };

        return v;
    }

    public List<Control> GetChildControls(GalleryControl gallery)
    {
        List<Control> l = new List<Control>();
        List<T> d = _handler.GetItems(gallery);
        // A null list from the handler gives an empty tile list here, whereas
        // GetDescendantControls returns null in the same case.
        if (d != null)
        {
            foreach (var c in d)
            {
                l.Add(CreateElement(c));
            }
        }
        return l;
    }

    public List<T> GetSelectedItems()
    {
        List<T> list = new List<T>();
        // Reads every tile that the manager's GetItems returns, not only the selected ones, and
        // skips tiles whose Tag is not a T.
        foreach (Control item in _manager.GetItems())
        {
            var control = item.Tag as T;
            if (control != null)
                list.Add(control);
        }
        return list;
    }

    public List<Control> GetDescendantControls(GalleryControl gallery, bool withTypeCheck)
    {
        var controls = _handler.GetItemsFiltered(gallery, withTypeCheck);
        // Null is passed through unchanged rather than turned into an empty list.
        if (controls == null) return null;
        List<Control> list = new List<Control>();
        foreach (T c in controls)
        {
            list.Add(CreateElement(c));
        }
        return list;
    }

    public bool ContainsControls(GalleryControl gallery, List<Control> controls)
    {
        List<T> list = new List<T>();
        foreach (var control in controls)
        {
            // Every control is detached, including those whose Tag is not a T, before the items
            // are gathered in the order of the incoming list.
            _handler.DetachFromControl(control);
            var c = control.Tag as T;
            if (c != null)
                list.Add(c);
        }
        // The result is whatever the handler's TryReorder reports for the new order.
        return _handler.TryReorder(gallery, list);
    }

    public List<ToolStripItem> GetToolStripItems(GalleryControl gallery)
    {
        return _handler.GetToolStripItems(gallery);
    }

    public List<ToolStripItem> GetOverflowItems(GalleryControl gallery)
    {
        // Each call creates new buttons and overwrites the button fields, so
        // SelectedElementChanged only updates the set built most recently.
        var items = new List<ToolStripItem>();

        var ex = _handler.CanAdd(gallery);
        var ch = _handler.CanRemove(gallery);
        imageButton = _handler.CanReorder(gallery) ? InputDialog2.DialogMode.Pixels : InputDialog2.DialogMode.None;
        var ac = _handler.CanEditSection(gallery);
        var si = _handler.CanClone(gallery);

        if (ex)
        {
            buttonEx = new ToolStripButton(ImageResources.GetBitmap323());
            buttonEx.Padding = new Padding(5);
            buttonEx.ToolTipText = ControlLocalizer.Translate("QuickEditProperties.Text");
            buttonEx.Click += ButtonEx_Click;
            items.Add(buttonEx);
        }

        if (ch)
        {
            buttonChildren = new ToolStripButton(ImageResources.GetBitmap002());
            buttonChildren.Padding = new Padding(5);
            buttonChildren.ToolTipText = ControlLocalizer.Translate("QuickEditChildren.Text");
            buttonChildren.Click += ButtonChildren_Click;
            items.Add(buttonChildren);
        }

        if (imageButton != InputDialog2.DialogMode.None)
        {
            buttonImage = new ToolStripButton(ImageResources.GetBitmap433());
            buttonImage.Padding = new Padding(5);
            buttonImage.ToolTipText = ControlLocalizer.Translate("QuickEditImageSize.Text");
            buttonImage.Click += ButtonImage_Click;
            items.Add(buttonImage);
        }

        if (ac)
        {
            buttonAccessibility = new ToolStripButton(ImageResources.GetBitmap363());
            buttonAccessibility.Padding = new Padding(5);
            buttonAccessibility.ToolTipText = ControlLocalizer.Translate("QuickEditAccessibility.Text");
            buttonAccessibility.Click += ButtonAccessibility_Click;
            items.Add(buttonAccessibility);
        }

        // A separator goes before the resource button only when at least one of the properties,
        // image or accessibility buttons comes before it; the children button is not counted. For
        // example, ac true, si true and the others false adds it. The non-short-circuit | gives
        // the same result as ||.
        if (si == true && ((ex || imageButton != InputDialog2.DialogMode.None) | ac))
        {
            items.Add(new ToolStripSeparator());
        }
        if (si)
        {
            buttonResource = new ToolStripButton(ImageResources.GetBitmap322());
            buttonResource.Padding = new Padding(5);
            buttonResource.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonResource.Text = ControlLocalizer.Translate("QuickEditResource.Text");
            buttonResource.Click += ButtonResource_Click;
            items.Add(buttonResource);
        }
        return items;
    }

    /// <summary>
    /// Uses the same five checks as CreateElement, so a tile's icons match its item after each
    /// edit.
    /// </summary>
    private void UpdateElementIcons(IconStatusControl c, T ctrl)
    {
        c.ShowIconOne = _handler.IsVisible(ctrl);
        c.ShowIconTwo = _handler.IsSelected(ctrl);
        c.ShowIconThree = _handler.IsExpanded(ctrl);
        c.ShowIconFour = _handler.IsLocked(ctrl);
        c.ShowIconFive = _handler.IsMarked(ctrl);
    }

    private void ButtonEx_Click(object sender, EventArgs e)
    {
        var selectedControls = _manager.SelectedItems;
        if (selectedControls == null || selectedControls.Count == 0) return;
        // The dialog is filled from the manager's SelectedItem, while the result is written to
        // each tile in SelectedItems.
        T e1 = _manager.SelectedItem.Tag as T;
        if (e1 == null) return;
        using (TransitionPickerForm form = new TransitionPickerForm())
        {
            form.SetTransition(_handler.GetTransition(e1));
            if (form.ShowDialog(_parentForm) == DialogResult.OK)
            {
                // With more than one tile selected the transition is set with false as the last
                // argument; with a single tile it is set with true.
                if (selectedControls.Count > 1)
                {
                    for (int i = 0; i < selectedControls.Count; i++)
                    {
                        T ctrl = selectedControls[i].Tag as T;
                        if (ctrl != null)
                        {
                            _handler.SetTransition(ctrl, form.GetTransition(), false);
                            UpdateElementIcons(selectedControls[i] as IconStatusControl, ctrl);
                        }
                    }
                }
                else
                {
                    var ctrl = selectedControls[0].Tag as T;
                    _handler.SetTransition(ctrl, form.GetTransition(), true);
                    UpdateElementIcons(selectedControls[0] as IconStatusControl, ctrl);
                }
            }
        }
    }

    private void ButtonChildren_Click(object sender, EventArgs e)
    {
        var selectedControls = _manager.SelectedItems;
        if (selectedControls == null || selectedControls.Count == 0) return;

        int i = 0;
        T ctrl = selectedControls[0].Tag as T;
        if (ctrl == null) return;

        // When the first item has no accessibility settings, the dialog starts from a new set
        // whose IsDecorative comes from this gallery's setting.
        var v = _handler.GetAccessibility(ctrl);
        if (v == null)
        {
            v = new AccessibilityProperties();
            v.IsDecorative = GetIsDecorative();
        }

        AccessibilityDialog aSettings = new AccessibilityDialog(v, null);
        if (aSettings.ShowDialog(_parentForm) == DialogResult.OK)
        {
            for (i = 0; i < selectedControls.Count; i++)
            {
                ctrl = selectedControls[i].Tag as T;
                if (ctrl == null) continue;
                // The same dialog result is applied to every selected item, and tiles whose Tag is
                // not a T are skipped.
                _handler.SetAccessibility(ctrl, aSettings.GetAccessibilityProperties());
                UpdateElementIcons(selectedControls[i] as IconStatusControl, ctrl);
            }
        }
        // Disposed whether or not the dialog was confirmed.
        aSettings.Dispose();
    }

    private void ButtonImage_Click(object sender, EventArgs e)
    {
        var selectedControls = _manager.SelectedItems;
        if (selectedControls == null || selectedControls.Count == 0) return;
        int i = 0;
        T ctrl = selectedControls[0].Tag as T;
        if (ctrl == null) return;

        // Opens in the mode chosen by GetOverflowItems and starts from the first selected item's
        // alt text. On OK that text goes to every selected item.
        InputDialog2 w = new InputDialog2(imageButton);
        w.SetUpperValue(_handler.GetAltText(ctrl));
        if (w.ShowDialog(_parentForm) == DialogResult.OK)
        {
            for (i = 0; i < selectedControls.Count; i++)
            {
                ctrl = selectedControls[i].Tag as T;
                if (ctrl == null) continue;
                _handler.SetAltText(ctrl, w.GetUpperValue());
                UpdateElementIcons(selectedControls[i] as IconStatusControl, ctrl);
            }
        }
        w.Dispose();
    }

    private void ButtonResource_Click(object sender, EventArgs e)
    {
        var selectedControls = _manager.SelectedItems;
        if (selectedControls == null || selectedControls.Count == 0) return;
        T ctrl = selectedControls[0].Tag as T;
        if (ctrl == null) return;

        ImageEditorForm resourceChanger = new ImageEditorForm();
        // The editor starts from the first selected item's source and settings. On OK its settings
        // are copied to every selected item.
        resourceChanger.SetSource(_handler.GetSource(ctrl));
        resourceChanger.SetEditorProperties(_handler.GetImageEditorProperties(ctrl));
        if (resourceChanger.ShowDialog(_parentForm) == DialogResult.OK)
        {
            for (int i = 0; i < selectedControls.Count; i++)
            {
                T ctrl2 = selectedControls[i].Tag as T;
                if (ctrl2 != null)
                {
                    _handler.SetImageEditorProperties(ctrl2, resourceChanger.GetEditorProperties());
                    UpdateElementIcons(selectedControls[i] as IconStatusControl, ctrl2);
                }
            }
        }
        // Runs after the loop, whichever button closed the dialog, and before the form is
        // disposed.
        resourceChanger.GetEditorProperties().Remove();
        resourceChanger.Dispose();
    }

    private void ButtonAccessibility_Click(object sender, EventArgs e)
    {
        var selectedControls = _manager.SelectedItems;
        if (selectedControls == null || selectedControls.Count == 0) return;
        T ctrl = selectedControls[0].Tag as T;
        if (ctrl == null) return;
        InfoLinkEditorForm linkEditor = new InfoLinkEditorForm();
        // Opens a link editor with its tip tab turned off, starting from the first selected item's
        // link.
        linkEditor.SetTipTabEnabled(false);
        linkEditor.SetCurrentLink(_handler.GetInfoLink(ctrl));
        if (linkEditor.ShowDialog(_parentForm) == DialogResult.OK)
        {
            for (int i = 0; i < selectedControls.Count; i++)
            {
                T ctrl2 = selectedControls[i].Tag as T;
                if (ctrl2 != null)
                {
                    _handler.SetInfoLink(ctrl2, linkEditor.GetCurrentLink());
                    UpdateElementIcons(selectedControls[i] as IconStatusControl, ctrl2);
                }
            }
        }
        // Runs after either outcome, once the link has been applied to the selection or the dialog
        // was cancelled.
        linkEditor.GetCurrentLink().RemoveSources();
        linkEditor.Dispose();
    }

    public void RefreshEnabledState()
    {
        // Runs the selection logic again with a null sender, for when item state changes without a
        // change of selection.
        SelectedElementChanged(null, EventArgs.Empty);
    }

    public void AttachKeyDownHandler(GalleryControl gallery, Action<KeyEventArgs> KeyDownAction)
    {
        _handler.BindKeyHandler(gallery, KeyDownAction);
    }

    public void AttachEventHandler(GalleryControl gallery, Action<EventArgs> EventAction)
    {
        _handler.BindEventHandler(gallery, EventAction);
    }

    private void SelectedElementChanged(object sender, EventArgs e)
    {
        // With no selection, or a selected tile whose Tag is not a T, every created button is
        // disabled.
        T control = _manager.SelectedItem?.Tag as T;

        // Each button is tied to one handler check on the selected item: properties to CanMoveUp,
        // children to CanDelete, image to CanCopy, accessibility to CanMoveDown and resource to
        // CanPaste. Buttons never created stay null and are skipped.
        if (buttonEx != null)
        {
            buttonEx.Enabled = control != null && _handler.CanMoveUp(control);
        }
        if (buttonChildren != null)
        {
            buttonChildren.Enabled = control != null && _handler.CanDelete(control);
        }
        if (buttonImage != null)
        {
            buttonImage.Enabled = control != null && _handler.CanCopy(control);
        }
        if (buttonAccessibility != null)
        {
            buttonAccessibility.Enabled = control != null && _handler.CanMoveDown(control);
        }   
        if (buttonResource != null)
        {
            buttonResource.Enabled = control != null && _handler.CanPaste(control);
        }
    }
}
