/*
 * Presents a page as a vertical stack of sections, each with its own row count and column widths.
 * It draws that layout into a bitmap on EditorSurface, plus a strip of column markers on
 * PreviewImage. It also turns mouse positions over that bitmap into section and row positions for
 * inserting rows, merging or splitting sections, and moving sections up or down. Geometry is
 * derived on demand from PageFacade.Sections: a 5-pixel top margin, MinimumPaneWidth pixels per
 * row and a 6-pixel gap between neighbouring sections. Selection state (selection,
 * selectedSectionIndex, selectedColumn, selectedRow, DropRowIndex and columnPercentages) is shared
 * by every handler, and each handler rewrites it before redrawing. Deactivate opens a transaction
 * on the selected page when none is open, CanClose commits it and sets it to null, and ReloadPage
 * always starts a fresh one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers;

public sealed partial class GridPageEditor : PaneHostControl
{
    /// <summary>
    /// Commits the open page transaction and its change set. A reentrant call made while a close is
    /// already running returns false. The dialog, the enabled state and the in-progress flag are
    /// restored on every exit path.
    /// </summary>
    public override bool CanClose()
    {
        // IsInitialized serves as an in-progress flag, and it is tested and set under PageLock so
        // that only one caller can pass this point at a time.
        PageLock.WaitOne();
        if (IsInitialized)
        {
            PageLock.Release();

            return false;
        }
        IsInitialized = true;
        PageLock.Release();

        var progress = new ProgressDialog(this);
        progress.SetMessage(ControlLocalizer.Translate(StringResolver.GetString(1999217396), StringResolver.GetString(1999217315), false));
        progress.ShowAfterDelay(1000, this);
        SetEnabledState(false);

        try
        {
            // Returning here still runs the finally block, so the progress dialog is closed and
            // the flag is cleared even when the base class refuses.
            if (base.CanClose() == false)
            {
                return false;
            }

            // The change set is built before the transaction is committed, and it is committed
            // after it. BuildChangeSet may return null, which is why the null-conditional call is
            // used.
            using (var changeSet = BuildChangeSet())
            {
                PageTransaction.Commit();
                changeSet?.Commit();

                ClearChangeTracking();
            }

            // Clearing the transaction lets the next Deactivate see null and open a new one on the
            // currently selected page.
            PageTransaction = null;

            // The undo history is kept only when TryMarkPendingChanges succeeds, and otherwise it
            // is wiped.
            if (TryMarkPendingChanges() == false)
            {
                ClearUndoManager();
            }

            return true;
        }
        finally
        {
            // Runs after a successful commit, after the early false return and after an exception
            // alike.
            progress.CloseDialog();
            SetEnabledState(true);
            PageLock.WaitOne();
            IsInitialized = false;
            PageLock.Release();
        }
    }

    /// <summary>
    /// Reloads the page before the base activation. ConsumePendingChanges decides whether the
    /// reload is restricted, which means whether the undo history survives it.
    /// </summary>
    public override void Activate()
    {
        ReloadPage(true, ConsumePendingChanges());

        // Editing state is committed only while the debug configuration leaves
        // DisablePluginAppAutoUpdate off.
        if (NorroTor.BL.Core.BLManager.GetInstance().DebugConfiguration.DisablePluginAppAutoUpdate == false)
        {
            CommitEditingState();
        }

        base.Activate();
    }

    /// <summary>
    /// Reopens an editing transaction only when none exists, which is the state CanClose leaves
    /// behind. The object list is rebound to the new facade.
    /// </summary>
    public override void Deactivate()
    {
        base.Deactivate();

        if (PageTransaction == null)
        {
            var project = ProjectProvider.Project;
            if (project is not null)
            {
                var page = project.SiteElements.GetByID(project.SelectedPageID) as GridPage;

                PageTransaction = TransactionFactory.Create<GridPageCreationFacade>();
                PageFacade = PageTransaction.Start(page.GetCreationFacade());

                ObjectList.SetObjectUserSiteElement(PageFacade);
                ObjectList.SetPluginAppUserSiteElement(PageFacade);

                // The plugin app list must be fetched after both SetObject calls, so that it comes
                // from the facade just bound.
                PluginAppList = ObjectList.pluginAppsProvider();
            }
        }
    }

    /// <summary>
    /// Rebuilds all editor state from the selected page. restricted true keeps the undo manager,
    /// and populateProperties controls whether the selection overlay is refreshed at the end. The
    /// order matters: transaction, then list bindings, then preview, then column widths, then
    /// selection, then render.
    /// </summary>
    public void ReloadPage(bool populateProperties, bool restricted)
    {
        ClearChangeTracking();

        if (restricted == false)
        {
            ClearUndoManager();
        }

        var project = ProjectProvider.Project;

        var pageId = project.SelectedPageID;
        var element = project.SiteElements.GetByID(pageId);

        // A missing element or a special info page makes the editor fall back to the home node.
        // Both selection IDs in the project are then rewritten to point at it.
        var useHomePage = false;
        if (element == null)
        {
            useHomePage = true;
        }
        else if (((InfoPage)element).IsSpecial)
        {
            useHomePage = true;
        }

        if (useHomePage)
        {
            element = project.SiteElements.HomeNode;

            project.SelectedPageID = ((InfoPage)element).NodeID;
            project.SelectedSiteElementID = ((InfoPage)element).NodeID;

            SiteTreeEditor.SetSelectedNodeName(string.Empty);
        }

        PageTransaction = NorroTor.BL.Core.Helpers.Transactions.TransactionFactory.Create<GridPageCreationFacade>();

        var page = (GridPage)element;

        PageFacade = PageTransaction.Start(page.GetCreationFacade());

        // A full undo reset happens unless the reload is restricted and a preview already exists.
        // In that case only the history buttons are refreshed.
        if (restricted == false || PagePreview == null)
        {
            ResetUndoManager();
        }
        else
        {
            UpdateHistoryButtons();
        }

        ObjectList.SetObjectUserSiteElement(PageFacade);
        ObjectList.SetPluginAppUserSiteElement(PageFacade);

        PluginAppList = ObjectList.pluginAppsProvider();

        PreviewManager.SetPage(page);
        UnregisterInstance();

        // Column widths are computed before the selection is restored. At that point
        // GetActiveSectionIndex still uses the previous selection fields.
        UpdateColumnWidths();

        // The selection is restored from the facade's SelectedObject. DropRowIndex follows that
        // object's section, or falls back to section 0 when it has none.
        if (PageFacade.SelectedObject != null)
        {
            selection.Index = PageFacade.Objects.IndexOf(PageFacade.SelectedObject);
            selectedSectionIndex = GetObjectSectionIndex(selection.Index);
            DropRowIndex = selectedSectionIndex != -1 ? selectedSectionIndex : 0;
        }
        else
        {
            selection.Index = -1;
            selectedSectionIndex = 0;
            DropRowIndex = 0;
        }

        // The disposer delegate is created only on the first call, stored in
        // CachedActions.ImageDisposer10, and reused on later reloads.
        imageCache.Clear(null, CachedActions.ImageDisposer10 ?? (CachedActions.ImageDisposer10 = new System.Action<System.Drawing.Image>(CachedActions.Instance.DisposeImage)));

        RenderGrid();

        SelectionBounds = Rectangle.Empty;
        PointerLocation = Point.Empty;
        PreviewOverlay.BringToFront();
        if (populateProperties)
        {
            RefreshSelectionOverlay();
        }
    }

    /// <summary>
    /// Sums NumRows over all sections and returns 0 when there is no facade or no sections. For
    /// example, sections of 3 and 2 rows give 5.
    /// </summary>
    private int GetTotalRowCount()
    {
        if (PageFacade == null || PageFacade.Sections == null || PageFacade.Sections.Count == 0)
        {
            return 0;
        }

        var total = 0;
        foreach (var section in PageFacade.Sections)
        {
            total += section.NumRows;
        }

        return total;
    }

    /// <summary>
    /// Counts the rows in all sections before sectionIndex, capped at the section count. For
    /// sections of 3, 2 and 4 rows, index 2 gives 5 and index 0 gives 0.
    /// </summary>
    private int GetRowCountBeforeSection(int sectionIndex)
    {
        var rows = 0;

        if (PageFacade == null || PageFacade.Sections == null)
        {
            return rows;
        }

        for (var index = 0; index < sectionIndex && index < PageFacade.Sections.Count; index++)
        {
            rows += PageFacade.Sections[index].NumRows;
        }

        return rows;
    }

    /// <summary>
    /// Computes the top margin of 5, plus the rows above at MinimumPaneWidth each, plus 6 pixels
    /// per preceding section gap. With sections of 3 and 2 rows and a row height of 78, section 1
    /// starts at 5 + 234 + 6 = 245.
    /// </summary>
    private int GetSectionTopPixel(int sectionIndex)
    {
        return 5 + GetRowCountBeforeSection(sectionIndex) * MinimumPaneWidth + sectionIndex * 3 * 2;
    }

    /// <summary>
    /// row is a 1-based divider number, and the result is the bottom pixel of global row row-1
    /// inside its section. With sections of 3 and 2 rows and a height of 78, row 4 maps to section
    /// 1, row 0, giving 245 + 78 = 323. Row 0 and out-of-range rows give 5.
    /// </summary>
    private int GetRowTopPixel(int row)
    {
        int rowInSection;
        var sectionIndex = FindSectionByRow(row - 1, out rowInSection);
        if (sectionIndex == -1)
        {
            return 5;
        }

        return GetSectionTopPixel(sectionIndex) + (rowInSection + 1) * MinimumPaneWidth;
    }

    /// <summary>
    /// At a section boundary the divider is moved 3 pixels down, into the middle of the 6-pixel
    /// gap. With sections of 3 and 2 rows, row 3 gives 5 + 3 * 78 + 3 = 242, which is midway
    /// between 239 and 245.
    /// </summary>
    private int GetRowDividerPixel(int row)
    {
        var top = GetRowTopPixel(row);
        if (IsSectionBoundary(row) == false)
        {
            return top;
        }

        return top + (3);
    }

    /// <summary>
    /// Returns the section whose row band contains y, together with its in-section and global row.
    /// Pixels in the top margin, in the gaps between sections or below the last section return -1.
    /// </summary>
    private int HitTestSection(int y, out int rowInSection, out int globalRow)
    {
        rowInSection = -1;
        globalRow = -1;

        if (PageFacade == null || PageFacade.Sections == null)
        {
            return -1;
        }

        for (var sectionIndex = 0; sectionIndex < PageFacade.Sections.Count; sectionIndex++)
        {
            var top = GetSectionTopPixel(sectionIndex);
            var bottom = top + PageFacade.Sections[sectionIndex].NumRows * MinimumPaneWidth;

            if (y >= top && y < bottom)
            {
                rowInSection = (y - top) / MinimumPaneWidth;
                globalRow = GetRowCountBeforeSection(sectionIndex) + rowInSection;

                return sectionIndex;
            }
        }

        return -1;
    }

    /// <summary>
    /// Maps a 0-based global row to its section and in-section row. With sections of 3 and 2 rows,
    /// row 4 gives section 1, row 1. Negative rows and rows past the total give -1.
    /// </summary>
    private int FindSectionByRow(int row, out int rowInSection)
    {
        rowInSection = -1;

        if (PageFacade == null || PageFacade.Sections == null || row < 0)
        {
            return -1;
        }

        var firstRow = 0;
        for (var sectionIndex = 0; sectionIndex < PageFacade.Sections.Count; sectionIndex++)
        {
            var numRows = PageFacade.Sections[sectionIndex].NumRows;

            if (row < firstRow + numRows)
            {
                rowInSection = row - firstRow;

                return sectionIndex;
            }

            firstRow += numRows;
        }

        return -1;
    }

    /// <summary>
    /// Looks first for a section whose Objects list holds the object. Only if none does, it falls
    /// back to matching the object's SectionID.
    /// </summary>
    private int GetObjectSectionIndex(InfoObject infoObject)
    {
        if (PageFacade == null || PageFacade.Sections == null || infoObject == null)
        {
            return -1;
        }

        for (var index = 0; index < PageFacade.Sections.Count; index++)
        {
            if (PageFacade.Sections[index].Objects.Contains(infoObject))
            {
                return index;
            }
        }

        for (var index = 0; index < PageFacade.Sections.Count; index++)
        {
            if (PageFacade.Sections[index].ID == infoObject.SectionID)
            {
                return index;
            }
        }

        return -1;
    }

    /// <summary>
    /// Compares section references, so after a reorder it finds the same section object at its new
    /// position.
    /// </summary>
    private int GetSectionIndex(PageSection section)
    {
        if (PageFacade == null || PageFacade.Sections == null || section == null)
        {
            return -1;
        }

        for (var index = 0; index < PageFacade.Sections.Count; index++)
        {
            if (PageFacade.Sections[index] == section)
            {
                return index;
            }
        }

        return -1;
    }

    private int GetObjectSectionIndex(int objectIndex)
    {
        if (PageFacade == null || PageFacade.Objects == null || objectIndex < 0 || objectIndex >= PageFacade.Objects.Count)
        {
            return -1;
        }

        return GetObjectSectionIndex(PageFacade.Objects[objectIndex]);
    }

    /// <summary>
    /// Picks the active section in this order: the selected object's section, then a valid
    /// selectedSectionIndex, then DropRowIndex clamped to the section range, and finally 0.
    /// </summary>
    private int GetActiveSectionIndex()
    {
        var sectionIndex = GetObjectSectionIndex(selection.Index);
        if (sectionIndex != -1)
        {
            return sectionIndex;
        }

        if (PageFacade != null && (PageFacade.Sections != null && (selectedSectionIndex >= 0 && selectedSectionIndex < PageFacade.Sections.Count)))
        {
            return selectedSectionIndex;
        }

        if (PageFacade != null && PageFacade.Sections != null && PageFacade.Sections.Count > 0)
        {
            return System.Math.Min(System.Math.Max(DropRowIndex, 0), PageFacade.Sections.Count - 1);
        }

        return 0;
    }

    /// <summary>
    /// Clamps the index into DropRowIndex and recomputes columnPercentages, so the toolbar and
    /// marker strip reflect the newly active section.
    /// </summary>
    private void SetActiveSection(int sectionIndex)
    {
        if (PageFacade == null || PageFacade.Sections == null || PageFacade.Sections.Count == 0)
        {
            DropRowIndex = 0;
            return;
        }

        DropRowIndex = System.Math.Min(System.Math.Max(sectionIndex, 0), PageFacade.Sections.Count - 1);
        UpdateColumnWidths();
    }

    /// <summary>
    /// Sums the section's column widths. An index out of range gives 0.
    /// </summary>
    private int GetSectionColumnsWidth(int sectionIndex)
    {
        var total = 0;

        if (PageFacade == null || PageFacade.Sections == null || sectionIndex < 0 || sectionIndex >= PageFacade.Sections.Count)
        {
            return total;
        }

        var widths = PageFacade.Sections[sectionIndex].ColumnsWidth;

        for (var index = 0; index < widths.Length; index++)
        {
            total += widths[index];
        }

        return total;
    }

    /// <summary>
    /// Returns the start percentage of each column, so entry 0 is always 0. Widths of 2, 3 and 5
    /// give 0, 20 and 50. When the total is 0 or less the columns are split evenly, so 4 columns
    /// give 0, 25, 50 and 75. An invalid section gives a single 0.
    /// </summary>
    private float[] GetColumnPercentages(int sectionIndex)
    {
        if (PageFacade == null || PageFacade.Sections == null || sectionIndex < 0 || sectionIndex >= PageFacade.Sections.Count)
        {
            return new float[]{0f};
        }

        var widths = PageFacade.Sections[sectionIndex].ColumnsWidth;

        float[] percentages;
        int column, index;

        percentages = new float[widths.Length];
        percentages[0] = 0;

        var totalWidth = GetSectionColumnsWidth(sectionIndex);
        if (totalWidth <= 0)
        {
            for (index = 0; index < percentages.Length; index++)
            {
                percentages[index] = index * 100f / percentages.Length;
            }

            return percentages;
        }

        for (column = 0; column < widths.Length - 1; column++)
        {
            percentages[column + 1] = percentages[column] + widths[column] * 100f / totalWidth;
        }

        return percentages;
    }

    /// <summary>
    /// Converts columnPercentages back into widths in the section's own array while keeping its
    /// previous total. With a total of 10 and percentages of 0, 20 and 50, the widths become 2, 3
    /// and 5. Each width is rounded on its own, and the last column takes whatever remains up to
    /// 100 percent.
    /// </summary>
    private void ApplyColumnWidths(int sectionIndex)
    {
        if (PageFacade == null || PageFacade.Sections == null || sectionIndex < 0 || sectionIndex >= PageFacade.Sections.Count)
        {
            return;
        }

        var totalWidth = GetSectionColumnsWidth(sectionIndex);
        var widths = PageFacade.Sections[sectionIndex].ColumnsWidth;

        for (var index = 0; index < columnPercentages.Length; index++)
        {
            if (index == columnPercentages.Length - 1)
            {
                widths[index] = (int)System.Math.Round((100f - columnPercentages[index]) * totalWidth / 100f);
            }
            else
            {
                widths[index] = (int)System.Math.Round((columnPercentages[index + 1] - columnPercentages[index]) * totalWidth / 100f);
            }
        }
    }

    /// <summary>
    /// An object selection takes precedence over a cell selection. With neither, the bounds become
    /// empty.
    /// </summary>
    private void UpdateSelectionBounds()
    {
        if (selection.Index != -1)
        {
            selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
            return;
        }

        if (selectedColumn != -1 && selectedRow != -1)
        {
            selection.Bounds = GetObjectBoundsAt(selectedSectionIndex, selectedColumn, selectedRow, 1, 1, false);
            return;
        }

        selection.Bounds = new Rectangle();
    }

    /// <summary>
    /// When the clicked cell is covered by an object, the selection snaps to that object's start
    /// column and start row instead of the clicked cell.
    /// </summary>
    private void SelectCell(int sectionIndex, int column, int row)
    {
        selectedSectionIndex = sectionIndex;
        selectedColumn = column;
        selectedRow = row;

        selection.Index = FindObjectAtCellInSection(sectionIndex, column, row);
        if (selection.Index != -1)
        {
            selectedColumn = PageFacade.Objects[selection.Index].StartColumn;
            selectedRow = PageFacade.Objects[selection.Index].StartRow;
        }
    }

    /// <summary>
    /// With an object selected, the row reported is the object's last row, StartRow + NumRows - 1,
    /// inside its section. The return value tells whether the section index is valid.
    /// </summary>
    private bool GetSelectedRowPosition(out int sectionIndex, out int row)
    {
        sectionIndex = GetActiveSectionIndex();
        row = selectedRow;

        if (selection.Index != -1)
        {
            sectionIndex = GetObjectSectionIndex(selection.Index);
            row = PageFacade.Objects[selection.Index].StartRow + PageFacade.Objects[selection.Index].NumRows - 1;
        }

        return sectionIndex >= 0 && sectionIndex < PageFacade.Sections.Count;
    }

    /// <summary>
    /// A divider number is a boundary when it equals the first global row of any section after the
    /// first. With sections of 3 and 2 rows, only 3 qualifies.
    /// </summary>
    private bool IsSectionBoundary(int row)
    {
        if (PageFacade == null || PageFacade.Sections == null)
        {
            return false;
        }

        for (var sectionIndex = 1; sectionIndex < PageFacade.Sections.Count; sectionIndex++)
        {
            if (row == GetRowCountBeforeSection(sectionIndex))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Scans every divider from 1 to the total, including the bottom edge, and keeps the closest
    /// one within 40 pixels. The starting distance of 41 means a farther divider never wins. A tie
    /// keeps the lower row because the comparison is strict.
    /// </summary>
    private int FindNearestRowInsertion(int y)
    {
        var totalRows = GetTotalRowCount();
        var nearestRow = -1;
        var nearestDistance = 41;

        for (var row = 1; row <= totalRows; row++)
        {
            var dividerY = GetRowDividerPixel(row);
            var distance = System.Math.Abs(y - dividerY);

            if (distance <= 40 && distance < nearestDistance)
            {
                nearestDistance = distance;
                nearestRow = row;
            }
        }

        return nearestRow;
    }

    /// <summary>
    /// Clearing ClickedRowIndex makes a later mouse-up ignore the marker, and clearing
    /// IsLayoutDirty cancels any pending merge.
    /// </summary>
    private void HideRowInsertMarker()
    {
        if (MenuButton != null)
        {
            MenuButton.Visible = false;
        }

        ClickedRowIndex = -1;
        IsLayoutDirty = false;
    }

    /// <summary>
    /// PreviousRowIndex holds the section the move buttons act on, and -1 disables
    /// OnMoveSectionClick.
    /// </summary>
    private void HideSectionMoveButtons()
    {
        if (PreviewButton != null)
        {
            PreviewButton.Visible = false;
        }
        if (ZoomButton != null)
        {
            ZoomButton.Visible = false;
        }

        PreviousRowIndex = -1;
    }

    /// <summary>
    /// Hides both controls while dragging, while an object factory is active, while the toolbar is
    /// disabled, or when nothing has been drawn. Otherwise it shows the marker on the nearest
    /// divider. A boundary divider means a click merges the two sections, and any other divider
    /// means a click splits at that row.
    /// </summary>
    private void UpdateRowInsertMarker(int x, int y)
    {
        if (MenuButton == null || (PreviewButton == null || (ZoomButton == null || (IsToolbarEnabled == false || (PageFacade == null || (PageFacade.Sections == null || (EditorSurface.Image == null || (objectFactory != null || (DraggedHandleIndex != -1 || IsDraggingObject)))))))))
        {
            HideRowInsertMarker();
            HideSectionMoveButtons();

            return;
        }

        var rowIndex = FindNearestRowInsertion(y);
        if (rowIndex == -1)
        {
            HideRowInsertMarker();
            // The move buttons follow the pointer even when no divider is near enough for the
            // marker.
            PositionSectionMoveButtons(y);

            return;
        }

        PositionSectionMoveButtons(y);

        bool isBoundary;
        System.Drawing.Image image;

        isBoundary = IsSectionBoundary(rowIndex);
        image = isBoundary ? ImageResources.GetBitmap111() : ImageResources.GetBitmap116();

        MenuButton.Image = image;
        MenuButton.Size = image.Size;

        ClickedRowIndex = rowIndex;
        IsLayoutDirty = isBoundary;

        string toolTip;

        // Centres the marker horizontally in the 37-pixel strip that starts at x = 22, and
        // vertically on the divider line.
        var left = 22 + (37 - image.Width) / 2;
        var dividerY = GetRowDividerPixel(rowIndex);

        MenuButton.Location = new System.Drawing.Point(left, EditorSurface.Top + dividerY - image.Height / 2);

        var currentToolTip = HelpToolTip.GetToolTip(MenuButton);
        toolTip = isBoundary ? ControlLocalizer.Translate(StringResolver.GetString(1999217015), StringResolver.GetString(1999216913), false) : ControlLocalizer.Translate(StringResolver.GetString(1999216961), StringResolver.GetString(1999216995), false);

        // The tooltip is reassigned only when the marker was hidden or its text changed, to avoid
        // resetting the tooltip on every mouse move.
        if (MenuButton.Visible == false || currentToolTip != toolTip)
        {
            HelpToolTip.SetToolTip(MenuButton, toolTip);
        }

        MenuButton.Visible = true;
        MenuButton.BringToFront();
    }

    /// <summary>
    /// Shows the two section move buttons, stacked and centred on the section under y. They appear
    /// only when the page has more than one section. PreviewButton moves the section toward index 0
    /// and is disabled for the first section, and ZoomButton moves it the other way and is disabled
    /// for the last.
    /// </summary>
    private void PositionSectionMoveButtons(int y)
    {
        var sectionIndex = HitTestSection(y);
        if (sectionIndex == -1 || PageFacade.Sections.Count <= 1)
        {
            HideSectionMoveButtons();
            return;
        }

        PreviousRowIndex = sectionIndex;

        int top, left;

        var sectionTop = GetSectionTopPixel(sectionIndex);
        var sectionHeight = PageFacade.Sections[sectionIndex].NumRows * MinimumPaneWidth;
        var buttonsHeight = PreviewButton.Height + ZoomButton.Height;

        top = EditorSurface.Top + sectionTop + (sectionHeight - buttonsHeight) / 2;
        // Centres the wider of the two buttons in the 36-pixel strip that ends 5 pixels before the
        // bitmap's right edge.
        left = EditorSurface.Image.Width - 5 - 36 + (36 - System.Math.Max(PreviewButton.Width, ZoomButton.Width)) / 2;

        PreviewButton.Location = new System.Drawing.Point(left, top);
        ZoomButton.Location = new System.Drawing.Point(left, top + PreviewButton.Height);

        PreviewButton.Enabled = sectionIndex > 0;
        ZoomButton.Enabled = sectionIndex < PageFacade.Sections.Count - 1;

        PreviewButton.Cursor = PreviewButton.Enabled ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;
        ZoomButton.Cursor = ZoomButton.Enabled ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;

        if (PreviewButton.Visible == false)
        {
            HelpToolTip.SetToolTip(PreviewButton, PreviewButton.Enabled ? ControlLocalizer.Translate(StringResolver.GetString(1999216938), StringResolver.GetString(1999217093), false) : string.Empty);
        }

        ZoomButton.BackgroundImage = ZoomButton.Enabled ? (System.Drawing.Image)ImageResources.GetBitmap112() : (System.Drawing.Image)ImageResources.GetBitmap113();
        if (ZoomButton.Visible == false)
        {
            HelpToolTip.SetToolTip(ZoomButton, ZoomButton.Enabled ? ControlLocalizer.Translate(StringResolver.GetString(1999217123), StringResolver.GetString(1999217024), false) : string.Empty);
        }

        PreviewButton.Visible = true;
        ZoomButton.Visible = true;

        PreviewButton.BackgroundImage = PreviewButton.Enabled ? (System.Drawing.Image)ImageResources.GetBitmap114() : (System.Drawing.Image)ImageResources.GetBitmap115();

        PreviewButton.BringToFront();
        ZoomButton.BringToFront();
    }

    private int HitTestSection(int y)
    {
        int rowInSection;
        int globalRow;

        return HitTestSection(y, out rowInSection, out globalRow);
    }

    /// <summary>
    /// Translates the point from MenuButton coordinates to EditorSurface coordinates, so the marker
    /// keeps tracking while the pointer is over the marker itself.
    /// </summary>
    private void OnInsertMarkerMouseMove(object sender, MouseEventArgs e)
    {
        UpdateRowInsertMarker(MenuButton.Left + e.X - EditorSurface.Left, MenuButton.Top + e.Y - EditorSurface.Top);
    }

    private void OnSectionLabelMouseMove(object sender, MouseEventArgs e)
    {
        if (sender is Label label)
        {
            PositionSectionMoveButtons(label.Top + e.Y - EditorSurface.Top);
        }
    }

    /// <summary>
    /// The mouse-down handling is wrapped in a forwarder object and run through RunUndoable, so its
    /// effect is recorded as one undoable step.
    /// </summary>
    private void OnGridMouseDown(object sender, MouseEventArgs e)
    {
        var context = new MouseEventForwarderFour()
        {
            owner = this,
            sender = sender,
            eventArgs = e
        };

        RunUndoable(context.Invoke);
    }

    /// <summary>
    /// The selected object or section is captured by reference before MoveSection, because indices
    /// shift. After the move, the selection is found again by that reference, or reset to section 0
    /// if neither survives.
    /// </summary>
    private void OnMoveSectionClick(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left || PreviousRowIndex == -1)
        {
            return;
        }

        // A selected section is remembered only when no object is selected and
        // selectedSectionIndex is within range.
        var selectedObject = selection.Index != -1 ? PageFacade.Objects[selection.Index] : null;
        var selectedSection = selectedObject == null && (selectedSectionIndex >= 0 && selectedSectionIndex < PageFacade.Sections.Count) ? PageFacade.Sections[selectedSectionIndex] : null;

        var targetIndex = sender == PreviewButton ? PreviousRowIndex - 1 : PreviousRowIndex + 1;
        if (PageFacade.MoveSection(PreviousRowIndex, targetIndex) == false)
        {
            return;
        }

        var movedSectionIndex = GetSectionIndex(selectedSection);

        if (selectedObject != null && PageFacade.Objects.Contains(selectedObject))
        {
            selection.Index = PageFacade.Objects.IndexOf(selectedObject);
            selectedSectionIndex = GetObjectSectionIndex(selectedObject);
            selectedColumn = selectedObject.StartColumn;
            selectedRow = selectedObject.StartRow;
        }
        else if (movedSectionIndex != -1)
        {
            selection.Index = -1;
            selectedSectionIndex = movedSectionIndex;
        }
        else
        {
            selection.Index = -1;
            selectedSectionIndex = 0;
            selectedColumn = -1;
            selectedRow = -1;
        }

        SetActiveSection(selectedSectionIndex);
        HideSectionMoveButtons();
        RenderGrid();

        UpdateSelectionBounds();
        UpdateSelectionHandles(selection.Index == -1 == false, true);

        NotifyPluginChanged();
    }

    /// <summary>
    /// Acts on a left click on the insert marker. With IsLayoutDirty it merges the section that
    /// starts at the clicked divider into the one above it. Otherwise it selects the row just above
    /// the divider and queues a split there.
    /// </summary>
    private void OnGridMouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left || ClickedRowIndex == -1)
        {
            return;
        }

        if (IsLayoutDirty)
        {
            var boundaryIndex = FindSectionBoundaryIndex(ClickedRowIndex);
            if (boundaryIndex <= 0)
            {
                return;
            }

            var mergeIndex = boundaryIndex - 1;
            var confirmed = false;

            // A merge whose combined column count would exceed 12 needs the user's Yes. That
            // answer is passed on to MergeSections as confirmed.
            if (PageFacade.GetMergedSectionsColumnsCount(mergeIndex) > 12)
            {
                confirmed = ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999217052), StringResolver.GetString(1999216713), false), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;
                if (confirmed == false)
                {
                    return;
                }
            }

            var selectedObject = selection.Index != -1 ? PageFacade.Objects[selection.Index] : null;

            HideRowInsertMarker();
            // A null result means no merge took place, and the selection is left untouched.
            if (PageFacade.MergeSections(mergeIndex, confirmed) == null)
            {
                return;
            }

            if (selectedObject != null && PageFacade.Objects.Contains(selectedObject))
            {
                selection.Index = PageFacade.Objects.IndexOf(selectedObject);
                selectedSectionIndex = GetObjectSectionIndex(selectedObject);
                selectedColumn = selectedObject.StartColumn;
                selectedRow = selectedObject.StartRow;
            }
            else
            {
                selection.Index = -1;
                selectedSectionIndex = 0;
                selectedColumn = -1;
                selectedRow = -1;
            }

            SetActiveSection(selectedSectionIndex);
            RenderGrid();

            UpdateSelectionBounds();
            UpdateSelectionHandles(selection.Index == -1 == false, true);

            NotifyPluginChanged();

            return;
        }

        // ClickedRowIndex counts rows above the divider, so subtracting 1 gives the 0-based global
        // row directly above it.
        var row = ClickedRowIndex - 1;

        int rowInSection;
        int sectionIndex = FindSectionByRow(row, out rowInSection);
        if (sectionIndex == -1)
        {
            return;
        }

        var previousSectionIndex = selectedSectionIndex;
        int previousRow = selectedRow;
        int previousColumn = selectedColumn;

        var previousObject = selection.Index != -1 ? PageFacade.Objects[selection.Index] : null;
        var sectionCount = PageFacade.Sections.Count;

        selectedSectionIndex = sectionIndex;
        selectedRow = rowInSection;
        selectedColumn = 0;
        selection.Index = -1;

        // Selects the leftmost object in that section whose last row is the clicked row. If there
        // is none, the selection falls back to the cell in column 0 of that row.
        for (var index = 0; index < PageFacade.Objects.Count; index++)
        {
            var infoObject = PageFacade.Objects[index];

            if (GetObjectSectionIndex(index) == sectionIndex && infoObject.StartRow + infoObject.NumRows - 1 == rowInSection)
            {
                if (selection.Index == -1 || infoObject.StartColumn < PageFacade.Objects[selection.Index].StartColumn)
                {
                    selection.Index = index;
                }
            }
        }

        if (selection.Index != -1)
        {
            selectedColumn = PageFacade.Objects[selection.Index].StartColumn;
            selectedRow = PageFacade.Objects[selection.Index].StartRow;
            selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
        }
        else
        {
            selection.Bounds = GetObjectBoundsAt(selectedSectionIndex, selectedColumn, selectedRow, 1, 1, false);
        }

        HideRowInsertMarker();
        // QueueSplitAction reads the selection fields set above, so they must be written before
        // this call.
        QueueSplitAction(sender, EventArgs.Empty);

        // When the section count did not change, no split happened, and the earlier selection is
        // restored from the saved values.
        if (PageFacade.Sections.Count == sectionCount)
        {
            selectedSectionIndex = previousSectionIndex;
            selectedRow = previousRow;
            selectedColumn = previousColumn;

            selection.Index = previousObject != null ? PageFacade.Objects.IndexOf(previousObject) : -1;

            SetActiveSection(selectedSectionIndex);
            UpdateSelectionBounds();
            UpdateSelectionHandles(selection.Index == -1 == false, true);
        }
    }

    /// <summary>
    /// Returns the index of the section that begins at the given divider number, or -1 when the
    /// divider is not a boundary.
    /// </summary>
    private int FindSectionBoundaryIndex(int row)
    {
        if (PageFacade == null || PageFacade.Sections == null)
        {
            return -1;
        }

        for (var sectionIndex = 1; sectionIndex < PageFacade.Sections.Count; sectionIndex++)
        {
            if (row == GetRowCountBeforeSection(sectionIndex))
            {
                return sectionIndex;
            }
        }

        return -1;
    }

    /// <summary>
    /// Refuses once the page has 96 rows and allows insertion when nothing is selected. Otherwise
    /// the selected row must be the last row on the page, or must not be the last row of its
    /// section. With sections of 3 and 2 rows, the last row of section 0 (global row 2 of 5) is
    /// refused.
    /// </summary>
    private bool CanInsertRow(int totalRows)
    {
        if (totalRows >= 96)
        {
            return false;
        }

        int sectionIndex;
        int row;
        if (GetSelectedRowPosition(out sectionIndex, out row) == false || row == -1)
        {
            return true;
        }

        return GetRowCountBeforeSection(sectionIndex) + row == totalRows - 1 || row < PageFacade.Sections[sectionIndex].NumRows - 1;
    }

    /// <summary>
    /// Enables toolbar buttons against fixed limits: under 96 rows in total, under 12 columns and
    /// more than 1 column in the active section. Removing a row requires more than one row in the
    /// section or more than one section.
    /// </summary>
    private void UpdateToolbarState()
    {
        if (PageFacade == null || (PageFacade.Sections == null || PageFacade.Sections.Count == 0))
        {
            return;
        }

        var totalRows = GetTotalRowCount();
        var sectionIndex = GetActiveSectionIndex();

        var section = PageFacade.Sections[sectionIndex];

        ViewModeSplitButton.Enabled = totalRows < 96;
        ViewSplitButton.Enabled = columnPercentages.Length < 12;
        ToggleGridButton.Enabled = section.NumRows > 1 || PageFacade.Sections.Count > 1;
        ZoomInButton.Enabled = columnPercentages.Length > 1;
        StatusButton.Enabled = CanInsertRow(totalRows);
    }

    /// <summary>
    /// PendingIndex is set to the active section's total column width, and columnPercentages to its
    /// column start percentages. With no sections they become 0 and a single 0.
    /// </summary>
    private void UpdateColumnWidths()
    {
        var sectionIndex = GetActiveSectionIndex();
        PendingIndex = 0;

        if (PageFacade == null || (PageFacade.Sections == null || PageFacade.Sections.Count == 0))
        {
            columnPercentages = new float[1];
            return;
        }

        PendingIndex = GetSectionColumnsWidth(sectionIndex);
        columnPercentages = GetColumnPercentages(sectionIndex);
    }

    private void NotifyPluginChanged()
    {
        if (ObjectList.IsProjectTab())
        {
            ObjectList.RefreshApps();
        }
    }

    /// <summary>
    /// Redraws the whole grid into a new bitmap. The geometry is a 22-pixel number strip, a content
    /// area from x = 58 that is 99 pixels narrower than the bitmap, and a right strip for the move
    /// buttons. The images it replaces are disposed first.
    /// </summary>
    private void RenderGrid()
    {
        HideRowInsertMarker();
        HideSectionMoveButtons();

        var totalRows = GetTotalRowCount();
        var sectionSpacing = (PageFacade.Sections.Count - 1) * 3 * 2;
        ColumnDragIndex = 0;

        var width = CanvasPanel.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;

        // When the panel has no usable width or the page has no rows, nothing is redrawn and the
        // previous image stays in place.
        if (width <= 0 || totalRows <= 0 || MinimumPaneWidth * totalRows + sectionSpacing + 10 <= 0)
        {
            return;
        }

        SetActiveSection(GetActiveSectionIndex());

        var pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(175, 175, 175));

        // Row height is the panel height less margins and gaps, split evenly across rows, with a
        // minimum of 78. For a 500-pixel panel with 2 sections and 5 rows, (500 - 10 - 6) / 5 =
        // 96.
        MinimumPaneWidth = (CanvasPanel.Height - 10 - sectionSpacing) / totalRows;
        if (MinimumPaneWidth < 78)
        {
            MinimumPaneWidth = 78;
        }

        var height = MinimumPaneWidth * totalRows + sectionSpacing + 10;
        // Pixels left over from integer division, 4 in the example above, are kept in
        // ColumnDragIndex. They stretch the bitmap to the panel height and extend the last
        // section's column lines. At the 78-pixel minimum the bitmap can be taller than the panel.
        if (MinimumPaneWidth > 78)
        {
            ColumnDragIndex = CanvasPanel.Height - height;
            height = CanvasPanel.Height;
        }

        var bitmap = new System.Drawing.Bitmap(width, height);
        var graphics = System.Drawing.Graphics.FromImage(bitmap);

        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        graphics.FillRectangle(new System.Drawing.SolidBrush(EditorSurface.BackColor), new System.Drawing.Rectangle(0, 0, 22, bitmap.Height - 10));

        // White background
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.White), new System.Drawing.Rectangle(58, 5, bitmap.Width - 72 - 10 - 17, bitmap.Height - 10));

        pen.Color = System.Drawing.Color.Gray;
        graphics.DrawRectangle(pen, new System.Drawing.Rectangle(58, 5, bitmap.Width - 72 - 10 - 17, bitmap.Height - 10));

        pen.Color = System.Drawing.Color.FromArgb(175, 175, 175);
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

        graphics.DrawRectangle(pen, new System.Drawing.Rectangle(22, 5, bitmap.Width - 10 - 17, bitmap.Height - 10));

        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

        int lineTop;
        int lineBottom;
        int separatorRight;
        for (var sectionIndex = 0; sectionIndex < PageFacade.Sections.Count; sectionIndex++)
        {
            var percentages = GetColumnPercentages(sectionIndex);
            // Column lines reach 3 pixels into each adjacent gap, so neighbouring sections' lines
            // meet at the separator.
            lineTop = GetSectionTopPixel(sectionIndex) - (sectionIndex > 0 ? 3 : 0);

            lineBottom = GetSectionTopPixel(sectionIndex) + PageFacade.Sections[sectionIndex].NumRows * MinimumPaneWidth + (sectionIndex < PageFacade.Sections.Count - 1 ? 3 : 0);

            if (sectionIndex == PageFacade.Sections.Count - 1)
            {
                lineBottom += ColumnDragIndex;
            }

            // Column 0 starts at the left edge and needs no line. In right-to-left layouts each
            // percentage is mirrored as 100 minus its value.
            for (var column = 1; column < percentages.Length; column++)
            {
                var lineStart = new System.Drawing.Point((int)(58 + (bitmap.Width - 72 - 10 - 17) * (IsRightToLeft ? 100f - percentages[column] : percentages[column]) / 100), lineTop);
                graphics.DrawLine(pen, lineStart, new System.Drawing.Point(lineStart.X, lineBottom));
            }
        }

        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        for (var row = 1; row <= totalRows; row++)
        {
            if (row < totalRows)
            {
                var rowStart = new System.Drawing.Point(58, GetRowDividerPixel(row));

                // At section boundaries no full dashed line is drawn, because the thick separator
                // drawn below marks them.
                if (IsSectionBoundary(row))
                {
                    var boundaryLeft = bitmap.Width - 36 - 5;

                    graphics.DrawLine(pen, rowStart, new System.Drawing.Point(58, rowStart.Y));
                    graphics.DrawLine(pen, new System.Drawing.Point(boundaryLeft, rowStart.Y), new System.Drawing.Point(bitmap.Width - 5 - 36, rowStart.Y));
                }
                else
                {
                    graphics.DrawLine(pen, rowStart, new System.Drawing.Point(bitmap.Width - 5 - 36, rowStart.Y));
                }
            }

            // Row numbers are shifted left as they gain digits, and placed half a row above the
            // row's bottom so each sits in the middle of its row.
            var textLeft = row < 10 ? 6 : row < 100 ? 3 : 0;

            graphics.DrawString(row.ToString(), new System.Drawing.Font(StringResolver.GetString(1998642436), 9), System.Drawing.Brushes.Black, textLeft, GetRowTopPixel(row) - MinimumPaneWidth / 2);
        }

        using (var separatorPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(8, 133, 174), 3))
        {
            var separatorLeft = 58;
            separatorRight = bitmap.Width - 36 - 5;

            for (int sectionIndex = 1; sectionIndex < PageFacade.Sections.Count; sectionIndex++)
            {
                // Each separator sits on the boundary divider pixel, midway through the gap
                // between sections.
                var separatorY = GetRowDividerPixel(GetRowCountBeforeSection(sectionIndex));

                graphics.DrawLine(separatorPen, separatorLeft, separatorY, separatorRight, separatorY);
            }
        }

        pen.Dispose();

        var hatchBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(195, 211, 211, 211), System.Drawing.Color.FromArgb(195, 240, 244, 247));

        // HandleBounds receives the drawn icon rectangle for each object. Objects without a
        // preview keep an empty rectangle.
        HandleBounds = new System.Drawing.Rectangle[PageFacade.Objects.Count];

        for (var index = 0; index < PageFacade.Objects.Count; index++)
        {
            var bounds = GetObjectBounds(PageFacade.Objects[index]);
            var fillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(215, 218, 226, 233));

            // Objects are inset by 7 pixels so adjacent cells stay visibly apart. Empty objects
            // get the hatch and no outline.
            bounds.Inflate(-7, -7);

            if (PageFacade.Objects[index].Empty)
            {
                graphics.FillRectangle(hatchBrush, bounds);
            }
            else
            {
                graphics.FillRectangle(fillBrush, bounds);
                graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(125, 114, 146, 169), 1), bounds);
            }

            graphics.SetClip(bounds);

            var icon = PreviewExtensions.GetObjectPreview(PageFacade.Objects[index]);
            if (icon != null)
            {
                var iconSize = new System.Drawing.Size(32, 32);
                string message;

                // When TryGetUnsupportedMessage returns false, the icon is replaced by a badged
                // composite, and the size of that composite is used in place of 32 by 32.
                if (ImageHelpers.TryGetUnsupportedMessage(PageFacade.Objects[index].InfoObjectType, out message) == false)
                {
                    icon = ImageHelpers.ComposeBadgedImage(icon, false, message);
                    iconSize = icon.Size;
                }

                // Thumbnails are drawn at 133 pixels when the cell is at least 145 by 145, and at
                // 54 otherwise. They are attempted only when the cell is at least 54 pixels wide.
                var thumbnailSize = bounds.Height >= 145 && bounds.Width >= 145 ? 133 : 54;

                var iconBounds = new System.Drawing.Rectangle(bounds.X + (bounds.Width - iconSize.Width) / 2, bounds.Y + (bounds.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height);

                if (bounds.Width >= 54)
                {
                    var thumbnail = imageCache.Get(PageFacade.Objects[index]);
                    if (thumbnail != null)
                    {
                        iconBounds = new System.Drawing.Rectangle(bounds.X + (bounds.Width - thumbnailSize) / 2, bounds.Y + (bounds.Height - thumbnailSize) / 2, thumbnailSize, thumbnailSize);

                        // The source rectangle takes a centred square of the thumbnail's height.
                        // For a 200 by 100 image it starts at x = 50.
                        graphics.DrawImage(thumbnail, iconBounds, new System.Drawing.Rectangle((thumbnail.Width - thumbnail.Height) / 2, 0, thumbnail.Height, thumbnail.Height), System.Drawing.GraphicsUnit.Pixel);

                        int badgeOffset = bounds.Height >= 133 && bounds.Width >= 133 ? 3 : 1;

                        // The object icon is overlaid on the thumbnail's bottom-right corner,
                        // pushed outward by 3 pixels in large cells and by 1 pixel otherwise.
                        graphics.DrawImage(icon, bounds.X + (bounds.Width - thumbnailSize) / 2 + thumbnailSize - iconSize.Width + badgeOffset, bounds.Y + (bounds.Height - thumbnailSize) / 2 + thumbnailSize - iconSize.Height + badgeOffset, iconSize.Width, iconSize.Height);
                    }
                    else
                    {
                        graphics.DrawImage(icon, iconBounds);
                    }
                }
                else
                {
                    graphics.DrawImage(icon, iconBounds);
                }

                HandleBounds[index] = iconBounds;
            }

            graphics.ResetClip();

            fillBrush.Dispose();

            // Badges are packed right to left from 4 pixels inside the bottom-right corner, in
            // this order: anchor, effect or sticky, style, custom CSS. Each badge shifts the next
            // one left by its own width.
            var badgeLeft = bounds.Left + bounds.Width - 4;
            var badgeBottom = bounds.Top + bounds.Height - 4;

            if (string.IsNullOrEmpty(PageFacade.Objects[index].Anchor) == false)
            {
                badgeLeft -= ImageResources.GetBitmap291().Width;
                graphics.DrawImage(ImageResources.GetBitmap291(), badgeLeft, badgeBottom - ImageResources.GetBitmap291().Height);
            }

            if (PageFacade.Objects[index].EffectType != NorroTor.BL.Project.Helpers.EffectType.None || PageFacade.Objects[index].StickyEnabled)
            {
                badgeLeft -= ImageResources.GetBitmap324().Width;
                graphics.DrawImage(ImageResources.GetBitmap324(), badgeLeft, badgeBottom - ImageResources.GetBitmap324().Height);
            }

            if (PageFacade.Objects[index].Format.IsStyleSet())
            {
                badgeLeft -= ImageResources.GetBitmap429().Width;
                graphics.DrawImage(ImageResources.GetBitmap429(), badgeLeft, badgeBottom - ImageResources.GetBitmap429().Height);
            }

            if (string.IsNullOrEmpty(PageFacade.Objects[index].Format.CustomCSS) == false)
            {
                badgeLeft -= ImageResources.GetBitmap305().Width;
                graphics.DrawImage(ImageResources.GetBitmap305(), badgeLeft, badgeBottom - ImageResources.GetBitmap305().Height);
            }
        }

        hatchBrush.Dispose();

        graphics.Dispose();

        if (EditorSurface.Image != null)
        {
            EditorSurface.Image.Dispose();
        }

        EditorSurface.Image = bitmap;
        EditorSurface.Height = bitmap.Height;

        // The marker strip shows only the active section's column starts, taken from
        // columnPercentages set by SetActiveSection above, and each marker image is centred on its
        // column line.
        var markers = new System.Drawing.Bitmap(width, PreviewImage.Height);
        var markersGraphics = System.Drawing.Graphics.FromImage(markers);

        for (var column = 1; column < columnPercentages.Length; column++)
        {
            markersGraphics.DrawImageUnscaled(ImageResources.GetBitmap117(),
                                     new System.Drawing.Point((int)(58 + (markers.Width - 72 - 10 - 17) * (IsRightToLeft ? 100f - columnPercentages[column] : columnPercentages[column]) / 100f) -
                                                              ImageResources.GetBitmap117().Width / 2, 0));
        }

        if (PreviewImage.Image != null)
        {
            PreviewImage.Image.Dispose();
        }

        PreviewImage.Image = markers;
        markersGraphics.Dispose();

        // Toolbar state is refreshed last so that it reads the final row count and the active
        // section's columns.
        UpdateToolbarState();
    }
}
