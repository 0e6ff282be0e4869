/*
 * Generic contract through which a gallery grid works with its items without knowing their
 * concrete type T. It covers reading the gallery's items with or without filtering, binding key
 * and event handlers, yes-or-no checks per item and per gallery, rendering a thumbnail from a size
 * plus minimum and maximum sizes, attaching an item to a control and detaching it, and getting and
 * setting each item's transition, accessibility, alt text, info link and image editor properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;

internal interface IGridItemOperations<T> {
    List<T> GetItems(GalleryControl gallery);
    void BindKeyHandler(GalleryControl gallery, Action<KeyEventArgs> handler);
    void BindEventHandler(GalleryControl gallery, Action<EventArgs> handler);
    bool CanMoveUp(T item);
    bool CanMoveDown(T item);
    bool CanDelete(T item);
    bool CanCopy(T item);
    bool CanPaste(T item);
    Image RenderThumbnail(T item, Size size, Size minimumSize, Size maximumSize);
    bool IsLocked(T item);
    bool IsVisible(T item);
    bool IsSelected(T item);
    bool IsExpanded(T item);
    bool IsMarked(T item);
    void AttachToControl(Control control, T item);
    void DetachFromControl(Control control);
    bool IsEditable(T item);
    Source GetSource(T item);
    List<T> GetItemsFiltered(GalleryControl gallery, bool filter);
    bool TryReorder(GalleryControl gallery, List<T> items);
    List<ToolStripItem> GetToolStripItems(GalleryControl gallery);
    bool CanAdd(GalleryControl gallery);
    bool CanEditSection(GalleryControl gallery);
    bool CanRemove(GalleryControl gallery);
    bool CanReorder(GalleryControl gallery);
    bool CanClone(GalleryControl gallery);
    Transition GetTransition(T item);
    void SetTransition(T item, Transition transition, bool applyToAll);
    AccessibilityProperties GetAccessibility(T item);
    void SetAccessibility(T item, AccessibilityProperties accessibility);
    string GetAltText(T item);
    void SetAltText(T item, string altText);
    InfoLink GetInfoLink(T item);
    void SetInfoLink(T item, InfoLink infoLink);
    ImageEditorProperties GetImageEditorProperties(T item);
    void SetImageEditorProperties(T item, ImageEditorProperties properties);
}
