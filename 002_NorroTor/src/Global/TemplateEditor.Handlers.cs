using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Templates;
using NorroTor.Core.Helpers;

/// <summary>
/// The editor's command and canvas handlers that the designer code and the other parts wire up.
/// </summary>
public sealed partial class TemplateEditor
{
    #region History
    private void UndoClick(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || !editorState.CanUndo())
        {
            return;
        }
        SetSelection(editorState.Undo(), true, false);
        DisposeCachedImages(selection);
        AfterEdit();
    }

    private void RedoClick(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || !editorState.CanRedo())
        {
            return;
        }
        SetSelection(editorState.Redo(), true, false);
        DisposeCachedImages(selection);
        AfterEdit();
    }

    /// <summary>
    /// Tells the editor's owner that the template was edited.
    /// </summary>
    private void FlushPendingChanges()
    {
        changed?.Invoke(this, EventArgs.Empty);
    }

    private void AfterEdit()
    {
        UpdateResizeHandles(selection);
        UpdateStatusBar();
        UpdateToolbarState();
        QueueRefresh(false);
        FlushPendingChanges();
    }

    private void PushActions(params EditorAction[] actions)
    {
        editorState.Push(new List<EditorAction>(actions), selection);
        AfterEdit();
    }
    #endregion

    #region Commands
    /// <summary>
    /// Pastes the copied objects (a template selection, or else one page object) into the section.
    /// </summary>
    private void PasteClick(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy)
        {
            return;
        }
        TemplateObjectSelection pasted = null;
        if (selectionExporter != null && selectionExporter.Exists(exportKey))
        {
            pasted = selectionExporter.Load(exportKey, SourcesManagerProvider.SourcesManager);
        }
        else if (infoExporter != null && infoExporter.Exists(sourceKey))
        {
            InfoObject infoObject = infoExporter.Load(sourceKey, SourcesManagerProvider.SourcesManager);
            if (infoObject != null)
            {
                pasted = new TemplateObjectSelection(TemplateObject.Create(infoObject, SnapPointToGrid(Point.Empty), GetInitialObjectSize(infoObject), GetBLManager().CurrentProject.BreakPoints));
            }
        }
        if (pasted == null || pasted.Count == 0)
        {
            return;
        }
        editorState.Push(new List<EditorAction> { new PasteAction(pasted, breakPoint, section) }, selection);
        SetSelection(pasted, true, false);
        AfterEdit();
    }

    private void ConfirmDeleteClick(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || selection.Empty)
        {
            return;
        }
        editorState.Push(new List<EditorAction> { new DeleteObjectsCommand(selection, section) }, selection);
        DisposeCachedImages(selection);
        SetSelection(null, true, false);
        AfterEdit();
    }

    private void BringToFrontClick(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || selection.Empty)
        {
            return;
        }
        PushActions(new BringToFrontAction(selection, breakPoint, section));
    }

    /// <summary>
    /// ResetSizeCommand puts the selection behind the other objects (its Apply sends to back).
    /// </summary>
    private void SendToBackClick(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || selection.Empty)
        {
            return;
        }
        PushActions(new ResetSizeCommand(selection, breakPoint, section));
    }

    /// <summary>
    /// Moves the selection back to the section's top left corner.
    /// </summary>
    private void ResetPositionClick(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || selection.Empty)
        {
            return;
        }
        TemplateObjectPlacement placement = selection.Positions[breakPoint];
        PushActions(new MoveAction(selection, breakPoint, -placement.Position.X, -placement.Position.Y, section));
    }

    /// <summary>
    /// Gives the selected object back the size a new object of its kind gets.
    /// </summary>
    private void ResetSizeClick(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || selection.Count != 1)
        {
            return;
        }
        TemplateObjectPlacement placement = selection.Positions[breakPoint];
        Size initial = GetInitialObjectSize(selection.First().Object);
        DisposeCachedImages(selection);
        PushActions(new ResizeAction(selection, breakPoint, initial.Width - placement.Size.Width, initial.Height - placement.Size.Height, section));
    }

    /// <summary>
    /// Makes the selected object as high as its content.
    /// </summary>
    private void AutoFitHeight(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || selection.Count != 1 || selection.ContainsEmptyObjects)
        {
            return;
        }
        TemplateObjectPlacement placement = selection.Positions[breakPoint];
        using (Image rendered = RenderObjectImage(selection.First()))
        {
            if (rendered == null || rendered.Height == placement.Size.Height)
            {
                return;
            }
            DisposeCachedImages(selection);
            PushActions(new ResizeAction(selection, breakPoint, 0, rendered.Height - placement.Size.Height, section));
        }
    }

    /// <summary>
    /// Opens the selected object's editor, as the edit button does (both are enabled only while
    /// the selection can be edited).
    /// </summary>
    private void ShowResizeDialog(object sender, EventArgs e)
    {
        if (isSuppressed || isBusy || !selection.CanEditObjects)
        {
            return;
        }
        currentLabel = selection.First().ID;
        itemActivated?.Invoke(this, new ObjectActivatedEventArgs(currentLabel, selection.First().Object.InfoObjectType));
    }

    /// <summary>
    /// The two items of the distribute submenu (enabled while the selection can be distributed):
    /// spreads the selected objects, evenly or not (DistributeAction).
    /// </summary>
    private void SetLocked(bool distributeEvenly)
    {
        if (isSuppressed || isBusy || !selection.CanDistributeObjects)
        {
            return;
        }
        PushActions(new DistributeAction(selection, breakPoint, section, distributeEvenly));
    }

    private void ApplyHorizontalAlignment(Alignment alignment)
    {
        if (isSuppressed || isBusy || selection.Empty)
        {
            return;
        }
        PushActions(new AlignObjectCommand(selection, breakPoint, section, alignment));
    }

    private void ApplyVerticalAlignment(VerticalAlignment alignment)
    {
        if (isSuppressed || isBusy || selection.Empty)
        {
            return;
        }
        PushActions(new AlignObjectCommand(selection, breakPoint, section, alignment));
    }

    private void AlignLeftClick(object sender, EventArgs e) { ApplyHorizontalAlignment(Alignment.Left); }

    private void AlignCenterClick(object sender, EventArgs e) { ApplyHorizontalAlignment(Alignment.Center); }

    private void AlignTopClick(object sender, EventArgs e) { ApplyVerticalAlignment(VerticalAlignment.Top); }

    private void AlignBottomClick(object sender, EventArgs e) { ApplyVerticalAlignment(VerticalAlignment.Bottom); }
    #endregion

    #region Canvas
    /// <summary>
    /// Whether the section can be drawn and edited now (a hidden sticky bar can't).
    /// </summary>
    private bool TryRefreshPreview()
    {
        return collectionsFacade != null && objectsCollection != null && !IsStickyHidden();
    }

    /// <summary>
    /// A placeholder image of the given size with a centred message, for objects whose preview
    /// is not ready.
    /// </summary>
    private Image CreateMessageImage(string message, Size imageSize)
    {
        Bitmap bitmap = new Bitmap(Math.Max(imageSize.Width, 1), Math.Max(imageSize.Height, 1));
        using (Graphics graphics = Graphics.FromImage(bitmap))
        using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
        {
            graphics.Clear(Color.FromArgb(245, 245, 245));
            graphics.DrawRectangle(Pens.Silver, 0, 0, bitmap.Width - 1, bitmap.Height - 1);
            graphics.DrawString(message, Font, Brushes.Gray, new RectangleF(0, 0, bitmap.Width, bitmap.Height), format);
        }
        return bitmap;
    }

    /// <summary>
    /// Keeps the section centred in the host: the drawing offset is half the free space.
    /// </summary>
    private void OnHostResize(object sender, EventArgs e)
    {
        if (image == null)
        {
            return;
        }
        point = new Point(Math.Max((canvasControl.Width - image.Width) / 2, 0), Math.Max((canvasControl.Height - image.Height) / 2, 0));
        UpdateResizeHandles(selection);
    }

    private void OnScroll(object sender, ScrollEventArgs e)
    {
        UpdateResizeHandles(selection);
    }

    private void OnStatusResize(object sender, EventArgs e)
    {
        // The hint takes the room the other labels leave.
        int used = statusTextLabel.Width + statusInfoLabel.Width + zoomStatusLabel.Width;
        hintStatusLabel.Width = Math.Max(statusStrip.Width - used - statusStrip.Padding.Horizontal - 4, 0);
    }

    /// <summary>
    /// Draws the selection frame and the rubber band over the rendered section.
    /// </summary>
    private void OnPaintSelection(object sender, PaintEventArgs e)
    {
        if (selection != null && !selection.Empty && selection.Positions.ContainsKey(breakPoint))
        {
            Rectangle frame = ToCanvas(selection.Positions[breakPoint]);
            using (Pen pen = new Pen(SystemColors.Highlight) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                e.Graphics.DrawRectangle(pen, frame.X - 1, frame.Y - 1, frame.Width + 1, frame.Height + 1);
            }
        }
        if (!clipBounds.IsEmpty)
        {
            using (Pen pen = new Pen(SystemColors.Highlight) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
            {
                e.Graphics.DrawRectangle(pen, clipBounds);
            }
        }
    }

    /// <summary>
    /// A double click on an object opens it for editing, as the edit button does.
    /// </summary>
    private void OnObjectActivated(object sender, MouseEventArgs e)
    {
        if (isSuppressed || isBusy || e.Button != MouseButtons.Left || selection.Count != 1 || !selection.CanEditObjects)
        {
            return;
        }
        currentLabel = selection.First().ID;
        itemActivated?.Invoke(this, new ObjectActivatedEventArgs(currentLabel, selection.First().Object.InfoObjectType));
    }

    /// <summary>
    /// While the left button is down on empty canvas the rubber band follows the mouse; a new
    /// object being placed shows the cross cursor.
    /// </summary>
    private void OnMouseMoveDrag(object sender, MouseEventArgs e)
    {
        if (isSuppressed)
        {
            return;
        }
        if (objectFactory != null)
        {
            Cursor = Cursors.Cross;
            return;
        }
        if (e.Button == MouseButtons.Left && !isLoading && selection.Empty)
        {
            clipBounds = Rectangle.FromLTRB(Math.Min(cursorPosition.X, e.X), Math.Min(cursorPosition.Y, e.Y), Math.Max(cursorPosition.X, e.X), Math.Max(cursorPosition.Y, e.Y));
            canvasControl.Invalidate();
        }
    }

    /// <summary>
    /// The arrow keys move the selection by one pixel (ten with Shift).
    /// </summary>
    private void OnArrowKeyMove(object sender, PreviewKeyDownEventArgs e)
    {
        if (isSuppressed || isBusy || selection.Empty)
        {
            return;
        }
        int step = e.Shift ? 10 : 1;
        int dx = 0, dy = 0;
        switch (e.KeyCode)
        {
            case Keys.Left: dx = isRightToLeft ? step : -step; break;
            case Keys.Right: dx = isRightToLeft ? -step : step; break;
            case Keys.Up: dy = -step; break;
            case Keys.Down: dy = step; break;
            default: return;
        }
        e.IsInputKey = true;
        PushActions(new MoveAction(selection, breakPoint, dx, dy, section));
    }

    /// <summary>
    /// A resize starts from the handle the mouse went down on.
    /// </summary>
    private void OnResizeMouseDown(object sender, MouseEventArgs e)
    {
        if (isSuppressed || isBusy || e.Button != MouseButtons.Left)
        {
            return;
        }
        isResizing = true;
        resizeStart = e.Location;
        bounds = Rectangle.Empty;
    }

    /// <summary>
    /// Puts the eight handles around the selection (hidden while nothing resizable is selected;
    /// during a resize the handle being dragged stays, as it holds the mouse until its MouseUp).
    /// </summary>
    private void UpdateResizeHandles(TemplateObjectSelection target)
    {
        bool show = target != null && !target.Empty && target.CanResize && canvasControl.Enabled && target.Positions.ContainsKey(breakPoint);
        Rectangle frame = show ? ToCanvas(target.Positions[breakPoint]) : Rectangle.Empty;
        frame.Offset(canvasControl.Location);
        for (int i = 0; i < resizeHandles.Length; i++)
        {
            Label handle = resizeHandles[i];
            if (handle == null)
            {
                continue;
            }
            handle.Visible = show || isResizing && handle.Capture;
            if (!show)
            {
                continue;
            }
            int x = i == 0 || i == 3 || i == 5 ? frame.Left : i == 1 || i == 6 ? frame.Left + frame.Width / 2 : frame.Right;
            int y = i <= 2 ? frame.Top : i <= 4 ? frame.Top + frame.Height / 2 : frame.Bottom;
            handle.Location = new Point(x - handle.Width / 2, y - handle.Height / 2);
            handle.BringToFront();
        }
    }

    /// <summary>
    /// Shows the position and size of the selection.
    /// </summary>
    private void UpdateStatusBar()
    {
        if (selection == null || selection.Empty || !selection.Positions.ContainsKey(breakPoint))
        {
            statusInfoLabel.Text = string.Empty;
            return;
        }
        TemplateObjectPlacement placement = selection.Positions[breakPoint];
        statusInfoLabel.Text = string.Format("X: {0}  Y: {1}  W: {2}  H: {3}", placement.Position.X, placement.Position.Y, placement.Size.Width, placement.Size.Height);
    }

    /// <summary>
    /// A placement in canvas coordinates (mirrored in right-to-left layout).
    /// </summary>
    private Rectangle ToCanvas(TemplateObjectPlacement placement)
    {
        int x = isRightToLeft ? size.Width - placement.Position.X - placement.Size.Width : placement.Position.X;
        return new Rectangle(point.X + x, point.Y + placement.Position.Y, placement.Size.Width, placement.Size.Height);
    }
    #endregion

    #region Plug-in apps
    private void SetProgress(int progress)
    {
        ImageHelpers.InvokeSafely(this, () => layoutEngine?.ReportProgress(progress));
    }

    /// <summary>
    /// A plug-in app download or update has ended: the progress closes, a failure is shown, and
    /// the objects' images are drawn again with the new app.
    /// </summary>
    private void OnPluginAppDownloaded(string key, bool success, byte[] data, Exception error)
    {
        if (InvokeRequired)
        {
            LoadCallbackState state = new LoadCallbackState();
            state.owner = this;
            state.key2 = key;
            state.success = success;
            state.data = data;
            state.error = error;
            ImageHelpers.InvokeSafely(this, state.Invoke2);
            return;
        }
        layoutEngine?.CloseDialog();
        layoutEngine = null;
        if (!success)
        {
            if (error != null)
            {
                Log.Add(error, Log.LogLevel.Warning);
            }
            ImageHelpers.ShowMessage(error != null ? error.Message : key, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        RefreshImages();
    }
    #endregion
}
