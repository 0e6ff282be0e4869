/*
 * Defines how a layout sizes a gallery control and reaches its content. It reads the minimum,
 * maximum, default and current size and sets a new size. It lists child and descendant controls,
 * tool strip items and overflow items, and attaches key and event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public interface IControlLayout
{
    Size GetMinimumSize(GalleryControl control);

    Size GetMaximumSize(GalleryControl control);

    Size GetDefaultSize(GalleryControl control);

    Size GetCurrentSize(GalleryControl control);

    void SetSize(GalleryControl control, Size size);

    List<Control> GetChildControls(GalleryControl control);

    List<Control> GetDescendantControls(GalleryControl control, bool includeNested);

    bool ContainsControls(GalleryControl control, List<Control> controls);

    List<ToolStripItem> GetToolStripItems(GalleryControl control);

    List<ToolStripItem> GetOverflowItems(GalleryControl control);

    /// <summary>
    /// Handlers get only the event arguments, not the sender, so they must capture any context they
    /// need.
    /// </summary>
    void AttachKeyDownHandler(GalleryControl control, Action<KeyEventArgs> handler);

    void AttachEventHandler(GalleryControl control, Action<EventArgs> handler);
}
