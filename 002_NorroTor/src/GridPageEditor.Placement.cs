/*
 * Turns mouse positions on the page editor surface into grid cells and sizes of page objects, and
 * turns cells back into pixel rectangles. It also handles the selection handles, dragging of
 * column dividers, clipboard save and paste, delete, and row queries used to decide which row
 * commands apply. The hit-testing and placement methods share the cursor fields
 * selectedSectionIndex, selectedColumn, selectedRow, ColumnSpan, RowSpan and IsCopying, and the
 * actions read them afterwards. selection.Index and selection.Bounds carry the current selection
 * into UpdateSelectionHandles. After an object is removed or columns change, RenderGrid runs
 * before bounds are recomputed, so rectangles match the redrawn grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Templates;

public sealed partial class GridPageEditor : PaneHostControl
{
    /// <summary>
    /// Picks the section that should receive an object rowCount rows tall when the cursor is on
    /// absolute row "row". It centres that row span on the cursor and returns whichever of the hit
    /// section and its two neighbours overlaps the span most. Because the test is strictly greater,
    /// ties keep the earlier section. Example: row 10 and rowCount 4 give rows 9..12. If section 1
    /// holds rows 5..10 and section 2 holds rows 11..20, both overlap by 2 and section 1 wins.
    /// Returns -1 when the row lies in no section.
    /// </summary>
    private int FindBestSectionIndex(int row, int rowCount)
    {
        int section;
        int sectionIndex;
        int firstRow;
        int bestSection;
        int bestOverlap;
        int sectionFirstRow;
        int sectionLastRow;
        int lastRow;
        int overlap;
        int localRow;
        sectionIndex = this.FindSectionByRow(row, out localRow);
        if (sectionIndex == -1)
        {
            return -1;
        }
        // (rowCount - 1) / 2 rows go above the cursor, so for an even count the extra row falls
        // below it: rowCount 4 puts 1 row above and 2 below.
        firstRow = row - Math.Max(0, (rowCount - 1) / 2);
        lastRow = firstRow + rowCount - 1;
        bestSection = sectionIndex;
        // Starting at -1 means the first section scanned always replaces the default, even when
        // its overlap is 0.
        bestOverlap = -1;
        for (section = Math.Max(0, sectionIndex - 1); section <= Math.Min(this.PageFacade.Sections.Count - 1, sectionIndex + 1); section++)
        {
            sectionFirstRow = this.GetRowCountBeforeSection(section);
            sectionLastRow = sectionFirstRow + this.PageFacade.Sections[section].NumRows - 1;
            // Inclusive overlap of [firstRow, lastRow] with [sectionFirstRow, sectionLastRow],
            // clamped to 0 when the ranges are disjoint.
            overlap = Math.Max(0, Math.Min(lastRow, sectionLastRow) - Math.Max(firstRow, sectionFirstRow) + 1);
            if (overlap > bestOverlap)
            {
                bestOverlap = overlap;
                bestSection = section;
            }
        }
        return bestSection;
    }

    /// <summary>
    /// Resolves the pixel (x, y) to a section, column and row, and sets ColumnSpan, RowSpan and
    /// IsCopying for the footprint shown at the cursor. With mode 0 only the cell is located and
    /// the spans stay 1. Any nonzero mode snaps to an object under the cursor or sizes the drop
    /// footprint. Mode 2 also lets the cursor near a cell edge widen or heighten the footprint to
    /// 2. Returns true when x lies outside the column area, that is below 58 or beyond Image.Width
    /// - 41.
    /// </summary>
    private bool ResolveCursorTarget(int x, int y, byte mode)
    {
        this.selectedColumn = -1;
        this.selectedRow = -1;
        if (this.IsRightToLeft)
        {
            // Mirrors x across the image for right-to-left layout, so the column arithmetic below
            // can stay left-to-right.
            x = this.EditorSurface.Image.Width - x + 17;
        }
        int extraColumns;
        float[] percentages;
        int extraRows;
        int leftColumns;
        int hitObject;
        int upperRows;
        int bestSection;
        float cellWidth;
        int rowOffset;
        int row;
        int absoluteRow;
        // HitTestSection returns the section under y, the row local to that section, and the
        // absolute row counted over all sections.
        this.selectedSectionIndex = this.HitTestSection(y, out row, out absoluteRow);
        bool isOutside;
        // While an object is being dragged, the target section is chosen again so a tall object
        // lands where most of it fits. The local row is then recomputed for that section and
        // clamped to 0..NumRows-1.
        if (this.DraggedHandleIndex != -1 && this.selectedSectionIndex != -1)
        {
            bestSection = this.FindBestSectionIndex(absoluteRow, this.PageFacade.Objects[this.DraggedHandleIndex].NumRows);
            if (bestSection != -1)
            {
                this.selectedSectionIndex = bestSection;
                int firstRow = this.GetRowCountBeforeSection(bestSection);
                row = Math.Min(Math.Max(absoluteRow - firstRow, 0), this.PageFacade.Sections[bestSection].NumRows - 1);
            }
        }
        this.selectedRow = row;
        // When y hits no section, the page-level columnPercentages stand in for the section's own
        // column layout.
        percentages = this.selectedSectionIndex != -1 ? this.GetColumnPercentages(this.selectedSectionIndex) : this.columnPercentages;
        // percentages holds each column's left edge as a percent of the grid width of Image.Width
        // - 99, starting at pixel 58. The loop stops at the last column whose left edge lies left
        // of x. Example: grid 400, edges {0, 25, 50, 75}, x = 200. The edges sit at 58, 158 and
        // 258, so x passes the first two and the result is column 1.
        if (x >= 58 && x <= this.EditorSurface.Image.Width - 5 - 36)
        {
            this.selectedColumn = -1;
            while (this.selectedColumn < percentages.Length - 1)
            {
                if (x <= 58f + (this.EditorSurface.Image.Width - 10 - 17 - 72) * percentages[this.selectedColumn + 1] / 100f)
                {
                    break;
                }
                this.selectedColumn++;
            }
        }
        isOutside = x < 58 || x > this.EditorSurface.Image.Width - 5 - 36;
        this.ColumnSpan = 1;
        this.RowSpan = 1;
        this.IsCopying = false;
        // Spans are only computed when a real cell was hit and a nonzero mode was requested.
        if (this.selectedColumn != -1 && this.selectedRow != -1 && mode > 0)
        {
            // FindObjectAtCellInSection skips the dragged object, so a drag never snaps onto
            // itself. On a hit, the cursor adopts the other object's section, origin and size, and
            // IsCopying reflects its full-width flag.
            hitObject = this.FindObjectAtCellInSection(this.selectedSectionIndex, this.selectedColumn, this.selectedRow);
            if (hitObject != -1)
            {
                this.selectedSectionIndex = this.GetObjectSectionIndex(hitObject);
                this.selectedColumn = this.PageFacade.Objects[hitObject].StartColumn;
                this.selectedRow = this.PageFacade.Objects[hitObject].StartRow;
                this.ColumnSpan = this.PageFacade.Objects[hitObject].NumColumns;
                this.RowSpan = this.PageFacade.Objects[hitObject].NumRows;
                this.IsCopying = this.PageFacade.Objects[hitObject].FullWidth;
            }
            else
            {
                // A dragged full-width object keeps its own size only if its rows are free across
                // the whole section. CanUseRows ignores columns entirely.
                if (this.DraggedHandleIndex != -1 && this.PageFacade.Objects[this.DraggedHandleIndex].FullWidth && this.CanUseRows(this.DraggedHandleIndex, this.selectedSectionIndex, this.selectedRow, this.PageFacade.Objects[this.DraggedHandleIndex].NumRows))
                {
                    this.ColumnSpan = this.PageFacade.Objects[this.DraggedHandleIndex].NumColumns;
                    this.RowSpan = this.PageFacade.Objects[this.DraggedHandleIndex].NumRows;
                    this.IsCopying = true;
                }
                if (!this.IsCopying)
                {
                    if (this.DraggedHandleIndex != -1)
                    {
                        // Objects wider or taller than 2 cells get a footprint grown around the
                        // cursor cell. First it grows right and down by half the size, rounded up
                        // for even sizes. Then it grows left and up by half the size, rounded
                        // down. Each direction shrinks until CanPlaceObjectAt accepts it. Example:
                        // 4 columns give 2 columns right and 1 left, so the cursor sits in the
                        // second column. 3 columns give 1 each side.
                        if (this.PageFacade.Objects[this.DraggedHandleIndex].NumColumns > 2 || this.PageFacade.Objects[this.DraggedHandleIndex].NumRows > 2)
                        {
                            this.ColumnSpan = this.PageFacade.Objects[this.DraggedHandleIndex].NumColumns;
                            this.RowSpan = this.PageFacade.Objects[this.DraggedHandleIndex].NumRows;
                            extraColumns = (this.ColumnSpan - 1) / 2;
                            extraRows = (this.RowSpan - 1) / 2;
                            if (this.ColumnSpan % 2 == 0)
                            {
                                extraColumns++;
                            }
                            if (this.RowSpan % 2 == 0)
                            {
                                extraRows++;
                            }
                            // Each loop tests the rectangle including the extents already
                            // accepted, so later directions cannot undo earlier checks. The 1x1
                            // cursor cell itself is never tested here.
                            while (extraColumns > 0 && !this.CanPlaceObjectAt(this.DraggedHandleIndex, this.selectedSectionIndex, this.selectedColumn, this.selectedRow, 1 + extraColumns, 1))
                            {
                                extraColumns--;
                            }
                            while (extraRows > 0 && !this.CanPlaceObjectAt(this.DraggedHandleIndex, this.selectedSectionIndex, this.selectedColumn, this.selectedRow, 1 + extraColumns, 1 + extraRows))
                            {
                                extraRows--;
                            }
                            leftColumns = (this.ColumnSpan - 1) / 2;
                            upperRows = (this.RowSpan - 1) / 2;
                            while (leftColumns > 0 && !this.CanPlaceObjectAt(this.DraggedHandleIndex, this.selectedSectionIndex, this.selectedColumn - leftColumns, this.selectedRow, 1 + extraColumns + leftColumns, 1 + extraRows))
                            {
                                leftColumns--;
                            }
                            while (upperRows > 0 && !this.CanPlaceObjectAt(this.DraggedHandleIndex, this.selectedSectionIndex, this.selectedColumn - leftColumns, this.selectedRow - upperRows, 1 + extraColumns + leftColumns, 1 + extraRows + upperRows))
                            {
                                upperRows--;
                            }
                            // The origin moves left and up by the accepted extents, so
                            // selectedColumn and selectedRow become the footprint's top-left cell.
                            this.selectedColumn -= leftColumns;
                            this.selectedRow -= upperRows;
                            this.ColumnSpan = 1 + extraColumns + leftColumns;
                            this.RowSpan = 1 + extraRows + upperRows;
                            // Returns early, so the mode 2 edge growth never applies to large
                            // dragged objects.
                            return isOutside;
                        }
                    }
                    // In mode 2 a cursor in the outer quarter of a cell widens or heightens the
                    // footprint to 2 toward the neighbouring cell, but only when that neighbour is
                    // empty.
                    if (mode == 2)
                    {
                        if (this.selectedColumn < percentages.Length - 1)
                        {
                            // The last column has no right edge entry, so its width runs to 100
                            // percent.
                            cellWidth = percentages[this.selectedColumn + 1] - percentages[this.selectedColumn];
                        }
                        else
                        {
                            cellWidth = 100f - percentages[this.selectedColumn];
                        }
                        // The cursor's position inside the cell is estimated as the integer
                        // percent (x - 22) * 100 / (Image.Width - 27), minus the column's left
                        // edge, plus 1. Example: Image.Width 527 and x 147 give 25. With a left
                        // edge of 25 and a cell width of 25, this yields 1, which is below 6.25,
                        // so the left neighbour is pulled in if it is empty.
                        if (this.selectedColumn > 0 && (x - 5 - 17) * 100 / (this.EditorSurface.Image.Width - 10 - 17) - percentages[this.selectedColumn] + 1f < cellWidth * 0.25)
                        {
                            if (this.FindObjectAtCellInSection(this.selectedSectionIndex, this.selectedColumn - 1, this.selectedRow) == -1)
                            {
                                this.selectedColumn--;
                                this.ColumnSpan = 2;
                            }
                        }
                        else if (this.selectedColumn < percentages.Length - 1 && (x - 5 - 17) * 100 / (this.EditorSurface.Image.Width - 10 - 17) - percentages[this.selectedColumn] + 1f > cellWidth * 0.75 && this.FindObjectAtCellInSection(this.selectedSectionIndex, this.selectedColumn + 1, this.selectedRow) == -1)
                        {
                            this.ColumnSpan = 2;
                        }
                        // Pixel offset of y inside its row, with MinimumPaneWidth pixels per row
                        // measured from the section's top.
                        rowOffset = (y - this.GetSectionTopPixel(this.selectedSectionIndex)) % this.MinimumPaneWidth;
                        if (rowOffset < this.MinimumPaneWidth * 0.25)
                        {
                            // Extending upward needs a row above and free cells above both the
                            // first and last column of the span. The span is at most 2 here, so
                            // that covers every column.
                            if (this.selectedRow > 0 && this.selectedRow < this.PageFacade.Sections[this.selectedSectionIndex].NumRows && this.FindObjectAtCellInSection(this.selectedSectionIndex, this.selectedColumn, this.selectedRow - 1) == -1 && this.FindObjectAtCellInSection(this.selectedSectionIndex, this.selectedColumn + this.ColumnSpan - 1, this.selectedRow - 1) == -1)
                            {
                                this.selectedRow--;
                                this.RowSpan = 2;
                            }
                        }
                        else if (rowOffset > this.MinimumPaneWidth * 0.75 && this.selectedRow + 2 <= this.PageFacade.Sections[this.selectedSectionIndex].NumRows && this.FindObjectAtCellInSection(this.selectedSectionIndex, this.selectedColumn, this.selectedRow + 1) == -1)
                        {
                            // A 2-wide footprint may only grow downward when the cell below its
                            // second column is free as well.
                            if (this.ColumnSpan == 1 || (this.ColumnSpan == 2 && this.FindObjectAtCellInSection(this.selectedSectionIndex, this.selectedColumn + 1, this.selectedRow + 1) == -1))
                            {
                                this.RowSpan = 2;
                            }
                        }
                    }
                }
            }
        }
        return isOutside;
    }

    /// <summary>
    /// Pixel rectangle of an object on the editor surface. If the object reports no section, the
    /// active section is used instead.
    /// </summary>
    private Rectangle GetObjectBounds(InfoObject infoObject)
    {
        int section = this.GetObjectSectionIndex(infoObject);
        if (section == -1)
        {
            section = this.GetActiveSectionIndex();
        }
        return this.GetObjectBoundsAt(section, infoObject.StartColumn, infoObject.StartRow, infoObject.NumColumns, infoObject.NumRows, infoObject.FullWidth);
    }

    /// <summary>
    /// Computes a cell block's rectangle. Counts below 1 become 1, and an out-of-range section
    /// falls back to the active section. column must be a valid index into the section's
    /// percentages. Example: grid 400, edges {0, 25, 50, 75}, column 1, 2 columns gives left 158
    /// and width 200. In right-to-left layout the left edge is mirrored to 358 and then reduced by
    /// the width, so the block again starts at 158.
    /// </summary>
    private Rectangle GetObjectBoundsAt(int section, int column, int row, int columnCount, int rowCount, bool fullWidth)
    {
        if (rowCount < 1)
        {
            rowCount = 1;
        }
        if (columnCount < 1)
        {
            columnCount = 1;
        }
        if (section < 0 || section >= this.PageFacade.Sections.Count)
        {
            section = this.GetActiveSectionIndex();
        }
        float[] percentages;
        // Grid width comes from the canvas panel, not the surface image, minus the vertical scroll
        // bar width and 99 pixels.
        int gridWidth = this.CanvasPanel.Width - SystemInformation.VerticalScrollBarWidth - 72 - 10 - 17;
        int left;
        int top = this.GetSectionTopPixel(section);
        percentages = this.GetColumnPercentages(section);
        // Row height is MinimumPaneWidth. A block that ends on the page's last row gets extra
        // pixels from GetFullWidthExtraHeight.
        int height = this.MinimumPaneWidth * rowCount + this.GetFullWidthExtraHeight(section, row, rowCount);
        int width;
        Rectangle bounds;
        if (fullWidth)
        {
            // Full-width blocks start at x = 22 and span the grid plus 72 pixels, ignoring column
            // edges.
            bounds = new Rectangle(22, top + row * this.MinimumPaneWidth, gridWidth + 72, height);
        }
        else
        {
            left = (int)(58f + gridWidth * (this.IsRightToLeft ? 100f - percentages[column] : percentages[column]) / 100f);
            width = (int)(gridWidth * ((column + columnCount < percentages.Length ? percentages[column + columnCount] : 100f) - percentages[column]) / 100f);
            if (this.IsRightToLeft)
            {
                left -= width;
            }
            bounds = new Rectangle(left, top + row * this.MinimumPaneWidth, width, height);
        }
        // The result grows by 1 pixel on every side, making it 2 pixels wider and taller than the
        // cell block.
        bounds.Inflate(1, 1);
        return bounds;
    }

    /// <summary>
    /// Only a span ending exactly on the last row of the last section gets extra height, which is
    /// the value of ColumnDragIndex. Every other span gets 0.
    /// </summary>
    private int GetFullWidthExtraHeight(int section, int row, int rowCount)
    {
        if (section != this.PageFacade.Sections.Count - 1 || row + rowCount != this.PageFacade.Sections[section].NumRows)
        {
            return 0;
        }
        return this.ColumnDragIndex;
    }

    /// <summary>
    /// Looks up a cell in the currently selected section.
    /// </summary>
    private int FindObjectAtCell(int column, int row)
    {
        return this.FindObjectAtCellInSection(this.selectedSectionIndex, column, row);
    }

    /// <summary>
    /// Returns the global index into PageFacade.Objects of the first object in list order covering
    /// the cell, or -1 if none does. The dragged object is skipped, and full-width objects match
    /// every column of their rows.
    /// </summary>
    private int FindObjectAtCellInSection(int section, int column, int row)
    {
        for (int i = 0; i < this.PageFacade.Objects.Count; i++)
        {
            if (this.GetObjectSectionIndex(i) == section && i != this.DraggedHandleIndex)
            {
                InfoObject infoObject = this.PageFacade.Objects[i];
                bool inRows = row >= infoObject.StartRow && row <= infoObject.StartRow + infoObject.NumRows - 1;
                if ((column >= infoObject.StartColumn && column <= infoObject.StartColumn + infoObject.NumColumns - 1 && inRows) || (infoObject.FullWidth && inRows))
                {
                    return i;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// The section is taken from the object itself, or from the selected section when objectIndex
    /// is -1, which is the case for a new object.
    /// </summary>
    private bool CanPlaceObject(int objectIndex, int column, int row, int columnCount, int rowCount)
    {
        int section = objectIndex != -1 ? this.GetObjectSectionIndex(objectIndex) : this.selectedSectionIndex;
        return this.CanPlaceObjectAt(objectIndex, section, column, row, columnCount, rowCount);
    }

    private bool CanPlaceObjectAt(int objectIndex, int section, int column, int row, int columnCount, int rowCount)
    {
        return this.CanPlaceObjectInSection(objectIndex, -1, section, column, row, columnCount, rowCount);
    }

    /// <summary>
    /// Tests whether a rectangle fits inside the section and overlaps no other object there.
    /// objectIndex and ignoredIndex are both excluded, so a move or resize does not collide with
    /// itself. A zero count, an out-of-range section, or a rectangle past the section's NumColumns
    /// or NumRows fails.
    /// </summary>
    private bool CanPlaceObjectInSection(int objectIndex, int ignoredIndex, int section, int column, int row, int columnCount, int rowCount)
    {
        if (columnCount == 0 || rowCount == 0)
        {
            return false;
        }
        if (section < 0 || section >= this.PageFacade.Sections.Count)
        {
            return false;
        }
        PageSection pageSection = this.PageFacade.Sections[section];
        if (column < 0 || row < 0 || column + columnCount - 1 > pageSection.NumColumns - 1 || row + rowCount - 1 > pageSection.NumRows - 1)
        {
            return false;
        }
        for (int i = 0; i < this.PageFacade.Objects.Count; i++)
        {
            if (this.GetObjectSectionIndex(i) == section && i != objectIndex && i != ignoredIndex)
            {
                InfoObject other = this.PageFacade.Objects[i];
                // Interval overlap: when the other object starts later, it must start within
                // rowCount rows; otherwise the candidate must start within the other's NumRows.
                // Example: the other object covers rows 3..4. Candidate row 4 overlaps, since 4 -
                // 3 = 1 < 2. Candidate rows 1..2 do not, since 3 - 1 = 2 is not less than 2.
                bool rowsOverlap = (other.StartRow > row) ? (other.StartRow - row < rowCount) : (row - other.StartRow < other.NumRows);
                // A full-width object blocks every column, so a row overlap alone is enough to
                // reject.
                if (other.FullWidth)
                {
                    if (rowsOverlap)
                    {
                        return false;
                    }
                }
                else if (((other.StartColumn > column) ? (other.StartColumn - column < columnCount) : (column - other.StartColumn < other.NumColumns)) && rowsOverlap)
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Same section choice as CanPlaceObject, with a check that looks at rows only.
    /// </summary>
    private bool CanUseRowsInColumn(int objectIndex, int row, int rowCount)
    {
        int section = objectIndex != -1 ? this.GetObjectSectionIndex(objectIndex) : this.selectedSectionIndex;
        return this.CanUseRows(objectIndex, section, row, rowCount);
    }

    /// <summary>
    /// True when rows row..row+rowCount-1 lie inside the section and no other object in the section
    /// touches any of them, whatever its columns. This is the test a full-width placement needs.
    /// </summary>
    private bool CanUseRows(int objectIndex, int section, int row, int rowCount)
    {
        if (section < 0 || section >= this.PageFacade.Sections.Count || row < 0 || row + rowCount - 1 >= this.PageFacade.Sections[section].NumRows)
        {
            return false;
        }
        for (int i = 0; i < this.PageFacade.Objects.Count; i++)
        {
            if (this.GetObjectSectionIndex(i) == section && i != objectIndex && ((this.PageFacade.Objects[i].StartRow > row) ? (this.PageFacade.Objects[i].StartRow - row < rowCount) : (row - this.PageFacade.Objects[i].StartRow < this.PageFacade.Objects[i].NumRows)))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Brings the cursor fields in line with the selection. With a selected object, its rectangle
    /// and cell span are copied in before UpdateSelectionHandles reads them. Without one, every
    /// cursor field becomes -1 and the bounds are cleared.
    /// </summary>
    private void RefreshSelectionOverlay()
    {
        if (this.selection.Index != -1)
        {
            this.selection.Bounds = this.GetObjectBounds(this.PageFacade.Objects[this.selection.Index]);
            this.selectedColumn = this.PageFacade.Objects[this.selection.Index].StartColumn;
            this.selectedRow = this.PageFacade.Objects[this.selection.Index].StartRow;
            this.ColumnSpan = this.PageFacade.Objects[this.selection.Index].NumColumns;
            this.RowSpan = this.PageFacade.Objects[this.selection.Index].NumRows;
            this.UpdateSelectionHandles(true, true);
            return;
        }
        this.selectedColumn = (this.selectedRow = -1);
        this.ColumnSpan = (this.RowSpan = -1);
        this.selection.Index = -1;
        this.selection.Bounds = default(Rectangle);
        this.UpdateSelectionHandles(false, false);
    }

    /// <summary>
    /// Redraws the selection frame and the eight resize handles, then publishes the selection to
    /// the page, toolbar and property preview. It reads selection.Bounds, so callers set that
    /// first.
    /// </summary>
    private void UpdateSelectionHandles(bool showHandles, bool showBounds)
    {
        // SetActiveSection and UpdateSelectionBounds may change DropRowIndex. When it changes, the
        // grid is rendered again and the bounds recomputed so both match the new value.
        int previousDropRow = this.DropRowIndex;
        this.SetActiveSection(this.GetActiveSectionIndex());
        this.UpdateSelectionBounds();
        if (previousDropRow != this.DropRowIndex)
        {
            this.RenderGrid();
            this.UpdateSelectionBounds();
        }
        Rectangle bounds = this.selection.Bounds;
        // The frame sits 8 pixels inside the selection bounds. When showBounds is set and the
        // bounds are non-empty, a selected object shrinks by 4 more, and the handles below use
        // that same smaller rectangle.
        bounds.Inflate(-8, -8);
        bool fullWidth = this.selection.Index != -1 && this.PageFacade.Objects[this.selection.Index].FullWidth;
        if (showBounds && !this.selection.Bounds.IsEmpty)
        {
            if (this.selection.Index != -1)
            {
                bounds.Inflate(-4, -4);
            }
            this.SelectionBounds = bounds;
        }
        else
        {
            this.SelectionBounds = Rectangle.Empty;
        }
        this.EditorSurface.Invalidate();
        if (showHandles && this.selection.Index != -1)
        {
            // The origin centres each handle on its point and adds EditorSurface.Top, because the
            // handles are placed in coordinates offset from the surface by that amount. Handles
            // 0..7 run top-left, top-centre, top-right, mid-left, mid-right, bottom-left,
            // bottom-centre and bottom-right.
            Point origin = new Point(-this.ResizeHandles[0].Width / 2, this.EditorSurface.Top - this.ResizeHandles[0].Width / 2);
            if (!fullWidth)
            {
                this.ResizeHandles[0].Location = new Point(origin.X + bounds.X, origin.Y + bounds.Y);
                this.ResizeHandles[2].Location = new Point(origin.X + bounds.X + bounds.Width, origin.Y + bounds.Y);
                this.ResizeHandles[3].Location = new Point(origin.X + bounds.X, origin.Y + bounds.Y + bounds.Height / 2);
                this.ResizeHandles[4].Location = new Point(origin.X + bounds.X + bounds.Width, origin.Y + bounds.Y + bounds.Height / 2);
                this.ResizeHandles[5].Location = new Point(origin.X + bounds.X, origin.Y + bounds.Y + bounds.Height);
                this.ResizeHandles[7].Location = new Point(origin.X + bounds.X + bounds.Width, origin.Y + bounds.Y + bounds.Height);
            }
            this.ResizeHandles[1].Location = new Point(origin.X + bounds.X + bounds.Width / 2, origin.Y + bounds.Y);
            this.ResizeHandles[6].Location = new Point(origin.X + bounds.X + bounds.Width / 2, origin.Y + bounds.Y + bounds.Height);
        }
        for (int i = 0; i < this.ResizeHandles.Length; i++)
        {
            Label handle = this.ResizeHandles[i];
            bool visible;
            if (showHandles)
            {
                // Full-width objects show only handles 1 and 6, the top and bottom centres, so
                // only their height can be dragged.
                visible = i == 1 || i == 6 || !fullWidth;
            }
            else
            {
                visible = false;
            }
            handle.Visible = visible;
        }
        if (this.selection.Index != -1)
        {
            // Handles are revealed only when the object is shorter than the number of rows that
            // fit in ContentPanel's height, less 10 pixels and one row.
            int visibleRows = (this.ContentPanel.Height - 10) / this.MinimumPaneWidth - 1;
            if (this.PageFacade.Objects[this.selection.Index].NumRows < visibleRows)
            {
                this.CanvasPanel.RevealControl(this.ResizeHandles[6]);
                this.CanvasPanel.RevealControl(this.ResizeHandles[1]);
            }
        }
        this.PageFacade.SelectedObject = ((this.selection.Index != -1) ? this.PageFacade.Objects[this.selection.Index] : null);
        this.UpdateToolbarState();
        // These seven buttons are enabled exactly when an object is selected.
        this.NewPageButton.Enabled = (this.RemovePageButton.Enabled = (this.DeletePageButton.Enabled = (this.PrintButton.Enabled = (this.ExportButton.Enabled = (this.AddPageButton.Enabled = (this.InsertSplitButton.Enabled = this.selection.Index != -1))))));
        // The && stops SelectedObject from being read when nothing is selected, because it is null
        // then and the button is disabled.
        this.ExportButton.Checked = (this.ExportButton.Enabled && this.PageFacade.SelectedObject.FullWidth);
        this.ShowObjectProperties(this.PageFacade.SelectedObject);
    }

    /// <summary>
    /// Sets the preview panel to 200 pixels tall when preview is enabled and 30 otherwise.
    /// </summary>
    private void ToggleSidePanelHeight(object sender, EventArgs e)
    {
        if (this.PreviewManager.IsPreviewEnabled())
        {
            this.PreviewManager.Height = 200;
            return;
        }
        this.PreviewManager.Height = 30;
    }

    private void ShowObjectProperties(InfoObject infoObject)
    {
        this.PreviewManager.SetObject(infoObject);
    }

    /// <summary>
    /// Places DragOverlay 5 pixels inside the rectangle, shifted down by EditorSurface.Top. Bounds
    /// and visibility are assigned only when they differ, which skips redundant property updates.
    /// </summary>
    private void PositionEditorOverlay(Rectangle bounds)
    {
        bounds.Inflate(-5, -5);
        bounds.Offset(0, this.EditorSurface.Top);
        if (this.DragOverlay.Bounds != bounds)
        {
            this.DragOverlay.Bounds = bounds;
        }
        if (!this.DragOverlay.Visible)
        {
            this.DragOverlay.Visible = true;
        }
    }

    public void CommitEditingState()
    {
        if (this.PreviewManager.IsPreviewEnabled())
        {
            this.PreviewManager.RefreshPreview();
        }
        this.RenderGrid();
        this.ObjectList.RefreshApps();
    }

    private void QueueDeferredRefresh()
    {
        this.RunUndoable(new Action(this.ReloadSectionData));
    }

    /// <summary>
    /// Mouse-down on the column ruler. It hit-tests the divider handles 1..Length-1 within 41
    /// pixels of each divider; index 0 is the grid's left edge and is never draggable. Any button
    /// records HoveredHandleIndex, which EndColumnResize uses for the context menu. Only the left
    /// button starts a resize, and it also moves the pointer onto the divider at y = 5.
    /// </summary>
    private void BeginColumnResize(object sender, MouseEventArgs e)
    {
        if (this.IsResizing)
        {
            return;
        }
        this.HoveredHandleIndex = -1;
        for (int i = 1; i < this.columnPercentages.Length; i++)
        {
            int handleX = (int)(58f + (this.PreviewImage.Image.Width - 72 - 10 - 17) * (this.IsRightToLeft ? 100f - this.columnPercentages[i] : this.columnPercentages[i]) / 100f);
            if (e.X >= handleX - 36 - 5 && e.X <= handleX + 5 + 36)
            {
                this.HoveredHandleIndex = i;
                if (e.Button != MouseButtons.Left)
                {
                    break;
                }
                this.PreviewImage.Cursor = Cursors.VSplit;
                Cursor.Position = this.PreviewImage.PointToScreen(new Point(handleX, 5));
                this.IsResizing = true;
                this.PreviewOverlay.Visible = true;
                return;
            }
        }
    }

    /// <summary>
    /// While resizing, the divider follows the mouse. Without Control alone, x snaps to steps of 1
    /// percent of the grid width in whole pixels. Example: grid 400 gives step 4, so e.X 161
    /// becomes (103 / 4) * 4 + 58 = 158. A position within one step of the current divider snaps
    /// back onto it.
    /// </summary>
    private void TrackColumnResize(object sender, MouseEventArgs e)
    {
        if (this.IsResizing)
        {
            Point location;
            if (Control.ModifierKeys != Keys.Control)
            {
                int step = (this.PreviewImage.Image.Width - 72 - 10 - 17) / 100;
                int handleX = (int)(58f + (this.PreviewImage.Image.Width - 72 - 10 - 17) * this.columnPercentages[this.HoveredHandleIndex] / 100f);
                location = new Point((e.X - 17 - 5 - 36) / step * step + 17 + 5 + 36, this.EditorSurface.Height);
                if (Math.Abs(location.X - handleX) < step)
                {
                    location.X = handleX;
                }
            }
            else
            {
                location = new Point(e.X, this.EditorSurface.Height);
            }
            // The surface is invalidated only when the snapped point actually moves.
            if (this.PointerLocation != location)
            {
                this.PointerLocation = location;
                this.EditorSurface.Invalidate();
            }
            // DragRatio is the pointer's position as a percent of the grid, measured from pixel
            // 58.
            this.DragRatio = (location.X - 17 - 5 - 36) * 100f / (this.PreviewImage.Image.Width - 72 - 10 - 17);
            float percentage = this.IsRightToLeft ? 100f - this.DragRatio : this.DragRatio;
            // The tooltip reports the width of the column left of the divider. It shows that width
            // scaled by PendingIndex / 100 and rounded, then the raw percent.
            this.PreviewOverlay.Text = ControlLocalizer.Translate(StringResolver.GetString(1999216877)) + StringResolver.GetString(1998640923) + ((int)Math.Round((double)((percentage - this.columnPercentages[this.HoveredHandleIndex - 1]) * this.PendingIndex / 100f))).ToString() + StringResolver.GetString(1999216773) + (percentage - this.columnPercentages[this.HoveredHandleIndex - 1]).ToString(StringResolver.GetString(1999216784)) + StringResolver.GetString(1999216799);
            this.PreviewOverlay.Location = new Point(this.MainLayoutPanel.Left + this.ContentPanel.Left + e.X + 15, this.MainLayoutPanel.Top + this.ContentPanel.Top + this.ContentPanel.Height - this.PreviewImage.Height + 3);
        }
    }

    /// <summary>
    /// Mouse-up on the ruler. A right click outside a resize opens the page menu over a hovered
    /// divider. Any other release commits a running resize and hides the tooltip.
    /// </summary>
    private void EndColumnResize(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right && !this.IsResizing)
        {
            if (this.HoveredHandleIndex != -1)
            {
                this.PageContextMenu.Show(this.PreviewImage.PointToScreen(e.Location));
                return;
            }
        }
        else
        {
            if (this.IsResizing)
            {
                int minimumWidth = 8;
                // The divider is stored from DragRatio, mirrored for right-to-left, then clamped
                // so every column keeps at least 8 percent. The first divider stays at 8 or more
                // and the last at 92 or less. Others stay 8 past the previous divider and 8 before
                // the next, and the upper clamp is applied last. Example: neighbours 25 and 50
                // with a drag to 30 give 33.
                this.columnPercentages[this.HoveredHandleIndex] = (this.IsRightToLeft ? (100f - this.DragRatio) : this.DragRatio);
                if (this.HoveredHandleIndex == 1)
                {
                    if (this.columnPercentages[this.HoveredHandleIndex] < minimumWidth)
                    {
                        this.columnPercentages[this.HoveredHandleIndex] = minimumWidth;
                    }
                }
                else if (this.columnPercentages[this.HoveredHandleIndex] - this.columnPercentages[this.HoveredHandleIndex - 1] < minimumWidth)
                {
                    this.columnPercentages[this.HoveredHandleIndex] = this.columnPercentages[this.HoveredHandleIndex - 1] + minimumWidth;
                }
                if (this.HoveredHandleIndex == this.columnPercentages.Length - 1)
                {
                    if (this.columnPercentages[this.HoveredHandleIndex] > 100 - minimumWidth)
                    {
                        this.columnPercentages[this.HoveredHandleIndex] = 100 - minimumWidth;
                    }
                }
                else if (this.columnPercentages[this.HoveredHandleIndex] > this.columnPercentages[this.HoveredHandleIndex + 1] - minimumWidth)
                {
                    this.columnPercentages[this.HoveredHandleIndex] = this.columnPercentages[this.HoveredHandleIndex + 1] - minimumWidth;
                }
                // With new column edges, the section data is reloaded through RunUndoable, the
                // grid is redrawn, and the selection rectangle is recomputed before the handles
                // move.
                this.QueueDeferredRefresh();
                this.PreviewImage.Cursor = Cursors.Default;
                this.IsResizing = false;
                this.PointerLocation = Point.Empty;
                this.RenderGrid();
                if (this.selection.Index != -1)
                {
                    this.selection.Bounds = this.GetObjectBounds(this.PageFacade.Objects[this.selection.Index]);
                    this.UpdateSelectionHandles(true, true);
                }
                else
                {
                    this.UpdateSelectionHandles(false, false);
                }
            }
            this.PreviewOverlay.Visible = false;
        }
    }

    /// <summary>
    /// Runs the relayed sender and arguments through RunUndoable by way of
    /// DeferredHandlerState.RelayEvent.
    /// </summary>
    private void OnDeferredActionClicked(object sender, EventArgs e)
    {
        this.RunUndoable(new Action(new GridPageEditor.DeferredHandlerState
        {
            Owner = this,
            Sender = sender,
            Args = e
        }.RelayEvent));
    }

    /// <summary>
    /// Saves a clone of the selected object to the InfoObjectLoader store under
    /// LocalizedKeyPrimary, then removes the original from the page. Afterwards the selection is
    /// empty and a 1x1 frame sits at the current selectedColumn and selectedRow.
    /// </summary>
    private void OnSaveObjectToTemplateClicked(object sender, EventArgs e)
    {
        if (this.selection.Index == -1 || GridPageEditor.InfoObjectLoader == null)
        {
            return;
        }
        InfoObject infoObject = null;
        try
        {
            infoObject = (this.PageFacade.Objects[this.selection.Index].Clone() as InfoObject);
            // The clone drops its FGs before saving. After a successful save its sources are
            // removed and the variable is nulled, so the finally block does not remove them a
            // second time.
            infoObject.RemoveFGs(true);
            GridPageEditor.InfoObjectLoader.Save(this.LocalizedKeyPrimary, infoObject, SourcesManagerProvider.SourcesManager);
            infoObject.RemoveSources();
            infoObject = null;
            this.selectedSectionIndex = this.GetObjectSectionIndex(this.selection.Index);
            // The cached image is disposed before the object leaves the page, and the grid is
            // redrawn before the 1x1 rectangle is measured.
            this.imageCache.Remove(this.PageFacade.Objects[this.selection.Index], null, new Action<Image>(image => image.Dispose()));
            this.PageFacade.RemoveObject(this.PageFacade.Objects[this.selection.Index]);
            this.selection.Index = -1;
            this.RenderGrid();
            this.selection.Bounds = this.GetObjectBoundsAt(this.selectedSectionIndex, this.selectedColumn, this.selectedRow, 1, 1, false);
            this.UpdateSelectionHandles(false, true);
            this.NotifyPluginChanged();
        }
        catch
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        finally
        {
            if (infoObject != null)
            {
                infoObject.RemoveSources();
            }
        }
    }

    /// <summary>
    /// Saves a clone of the selected object the same way as the method above, but leaves the page
    /// and the selection unchanged.
    /// </summary>
    private void OnSaveObjectTemplateClicked(object sender, EventArgs e)
    {
        if (this.selection.Index == -1 || GridPageEditor.InfoObjectLoader == null)
        {
            return;
        }
        InfoObject infoObject = null;
        try
        {
            infoObject = (this.PageFacade.Objects[this.selection.Index].Clone() as InfoObject);
            infoObject.RemoveFGs(true);
            GridPageEditor.InfoObjectLoader.Save(this.LocalizedKeyPrimary, infoObject, SourcesManagerProvider.SourcesManager);
            infoObject.RemoveSources();
            infoObject = null;
        }
        catch
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        finally
        {
            if (infoObject != null)
            {
                infoObject.RemoveSources();
            }
        }
    }

    /// <summary>
    /// Runs DeferredPasteState.Invoke with the click's sender and arguments through RunUndoable.
    /// </summary>
    private void OnInsertObjectClicked(object sender, EventArgs e)
    {
        this.RunUndoable(new Action(new GridPageEditor.DeferredPasteState
        {
            owner = this,
            sender = sender,
            eventArgs = e
        }.Invoke));
    }

    /// <summary>
    /// Pastes an object from the clipboard store into the cursor cell. The InfoObject format is
    /// tried before the template selection. When the cell is occupied, the user must confirm. The
    /// new object then takes the replaced object's section, position, size and full-width setting;
    /// otherwise it is placed 1x1 at the cursor.
    /// </summary>
    private void OnPasteTemplateClicked(object sender, EventArgs e)
    {
        if (this.CanPasteClipboard<InfoObject>(GridPageEditor.InfoObjectLoader, this.LocalizedKeyPrimary) || this.CanPasteClipboard<TemplateObjectSelection>(GridPageEditor.TemplateSelectionLoader, this.LocalizedKeyTertiary))
        {
            if (this.selectedColumn != -1 && this.selectedRow != -1)
            {
                int existingIndex = this.FindObjectAtCell(this.selectedColumn, this.selectedRow);
                InfoObject infoObject = null;
                bool cancelled = false;
                if (existingIndex != -1)
                {
                    infoObject = this.PageFacade.Objects[existingIndex];
                    if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999216804)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        cancelled = true;
                    }
                }
                if (!cancelled)
                {
                    try
                    {
                        InfoObject infoObject2 = null;
                        if (this.CanPasteClipboard<InfoObject>(GridPageEditor.InfoObjectLoader, this.LocalizedKeyPrimary))
                        {
                            infoObject2 = GridPageEditor.InfoObjectLoader.Load(this.LocalizedKeyPrimary, SourcesManagerProvider.SourcesManager);
                        }
                        else if (this.CanPasteClipboard<TemplateObjectSelection>(GridPageEditor.TemplateSelectionLoader, this.LocalizedKeyTertiary))
                        {
                            // Only the first template in the loaded selection is used, and its
                            // ObjectPrefix is cleared.
                            foreach (TemplateObject current in GridPageEditor.TemplateSelectionLoader.Load(this.LocalizedKeyTertiary, SourcesManagerProvider.SourcesManager))
                            {
                                infoObject2 = (current.Object as InfoObject);
                                infoObject2.ObjectPrefix = string.Empty;
                                break;
                            }
                        }
                        if (infoObject2 == null)
                        {
                            // These early returns skip the selection refresh at the end of the
                            // method.
                            return;
                        }
                        if (infoObject2.InfoObjectType == PageObjectType.HTMLCode && (infoObject2 as ObjectHTMLCode).CheckSameDestinationAttachment())
                        {
                            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631440)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        infoObject2.OnParentSet(null);
                        // The anchor is made unique among the page's anchors, and the replaced
                        // object's anchor, if any, is passed to GetUniqueName.
                        infoObject2.Anchor = this.PageFacade.AnchorUsers.GetUniqueName(infoObject2.Anchor, (infoObject == null) ? null : infoObject.Anchor);
                        int sectionIndex = (existingIndex != -1) ? this.GetObjectSectionIndex(existingIndex) : this.selectedSectionIndex;
                        int startColumn = (infoObject != null) ? infoObject.StartColumn : this.selectedColumn;
                        int startRow = (infoObject != null) ? infoObject.StartRow : this.selectedRow;
                        int numColumns = (infoObject != null) ? infoObject.NumColumns : 1;
                        int numRows = (infoObject != null) ? infoObject.NumRows : 1;
                        bool fullWidth = infoObject != null && infoObject.FullWidth;
                        // The occupant is removed before AddObject, so its cells no longer block
                        // the new object. Its cached image is disposed through a delegate created
                        // once and kept in a static field.
                        if (existingIndex != -1)
                        {
                            this.imageCache.Remove(this.PageFacade.Objects[existingIndex], null, GridPageEditor.CachedActions.ImageDisposer8 ?? (GridPageEditor.CachedActions.ImageDisposer8 = new Action<Image>(GridPageEditor.CachedActions.Instance.DisposeImage)));
                            this.PageFacade.RemoveObject(this.PageFacade.Objects[existingIndex]);
                        }
                        InfoObject infoObject3 = this.PageFacade.AddObject(sectionIndex, infoObject2, 0);
                        infoObject3.StartColumn = startColumn;
                        infoObject3.StartRow = startRow;
                        infoObject3.NumColumns = numColumns;
                        infoObject3.NumRows = numRows;
                        // Full width is restored only when CanUseRows finds the rows free of every
                        // other object in the section.
                        infoObject3.FullWidth = false;
                        if (fullWidth && this.CanUseRows(this.PageFacade.Objects.IndexOf(infoObject3), sectionIndex, startRow, numRows))
                        {
                            infoObject3.FullWidth = true;
                        }
                        if (infoObject3 is ObjectText)
                        {
                            (infoObject3 as ObjectText).Pasted = true;
                        }
                        if (infoObject3 is ObjectTable)
                        {
                            (infoObject3 as ObjectTable).Pasted = true;
                        }
                        // Widths are recalculated for the section after the new object is sized,
                        // and the new object becomes the selection.
                        this.PageFacade.UpdateWidths(sectionIndex);
                        this.selection.Index = this.PageFacade.Objects.IndexOf(infoObject3);
                        this.SetActiveSection(sectionIndex);
                        this.NotifyPluginChanged();
                    }
                    catch
                    {
                        ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.selection.Index = -1;
                        this.selection.Bounds = default(Rectangle);
                    }
                }
                // Runs whenever a selection exists, including after the user cancels the
                // replacement, and redraws the grid before placing the handles.
                if (this.selection.Index != -1)
                {
                    this.selection.Bounds = this.GetObjectBounds(this.PageFacade.Objects[this.selection.Index]);
                    this.RenderGrid();
                    this.UpdateSelectionHandles(true, true);
                }
            }
        }
    }

    /// <summary>
    /// Runs DeferredDeleteState.Invoke with the click's sender and arguments through RunUndoable.
    /// </summary>
    private void OnDeleteObjectRequested(object sender, EventArgs e)
    {
        this.RunUndoable(new Action(new GridPageEditor.DeferredDeleteState
        {
            owner = this,
            sender = sender,
            eventArgs = e
        }.Invoke));
    }

    /// <summary>
    /// After confirmation, moves the cursor to the selected object's origin with a 1x1 span,
    /// disposes its cached image and removes it. The grid is redrawn before the 1x1 frame is
    /// measured, and the frame is shown without handles.
    /// </summary>
    private void OnDeleteObjectClicked(object sender, EventArgs e)
    {
        if (this.selection.Index == -1)
        {
            return;
        }
        if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999200069)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
        {
            this.selectedSectionIndex = this.GetObjectSectionIndex(this.selection.Index);
            this.selectedColumn = this.PageFacade.Objects[this.selection.Index].StartColumn;
            this.selectedRow = this.PageFacade.Objects[this.selection.Index].StartRow;
            this.ColumnSpan = 1;
            this.RowSpan = 1;
            this.imageCache.Remove(this.PageFacade.Objects[this.selection.Index], null, GridPageEditor.CachedActions.ImageDisposer9 ?? (GridPageEditor.CachedActions.ImageDisposer9 = new Action<Image>(GridPageEditor.CachedActions.Instance.DisposeImage)));
            this.PageFacade.RemoveObject(this.PageFacade.Objects[this.selection.Index]);
            this.selection.Index = -1;
            this.RenderGrid();
            this.selection.Bounds = this.GetObjectBoundsAt(this.selectedSectionIndex, this.selectedColumn, this.selectedRow, 1, 1, false);
            this.UpdateSelectionHandles(false, true);
            this.NotifyPluginChanged();
        }
    }

    /// <summary>
    /// Returns the shared static serializer RowClipboardSerializer.
    /// </summary>
    private XmlSerializer GetObjectXmlSerializer()
    {
        return GridPageEditor.RowClipboardSerializer;
    }

    /// <summary>
    /// Returns the shared static serializer FallbackSerializer.
    /// </summary>
    private XmlSerializer GetSectionXmlSerializer()
    {
        return GridPageEditor.FallbackSerializer;
    }

    /// <summary>
    /// Finds the row that row commands act on: the selected object's section and start row, or the
    /// cursor's section and row when nothing is selected. The out values are filled even when the
    /// result is false. The result is true only when both values are inside the page.
    /// </summary>
    private bool TryGetSelectedRowLocation(out int section, out int row)
    {
        section = -1;
        row = -1;
        if (this.PageFacade == null || this.PageFacade.Sections == null || this.PageFacade.Sections.Count == 0)
        {
            return false;
        }
        if (this.selection.Index != -1)
        {
            section = this.GetObjectSectionIndex(this.selection.Index);
            row = this.PageFacade.Objects[this.selection.Index].StartRow;
        }
        else
        {
            section = this.selectedSectionIndex;
            row = this.selectedRow;
        }
        return section >= 0 && section < this.PageFacade.Sections.Count && row >= 0 && row < this.PageFacade.Sections[section].NumRows;
    }

    /// <summary>
    /// True when an object covering the row is more than one row tall.
    /// </summary>
    private bool RowHasMultiRowObject(int section, int row)
    {
        foreach (InfoObject infoObject in this.PageFacade.Sections[section].Objects)
        {
            if (infoObject.StartRow <= row && infoObject.StartRow + infoObject.NumRows - 1 >= row && infoObject.NumRows > 1)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True when an object covers the row and continues below it. Objects ending on the row,
    /// including single-row ones, do not count.
    /// </summary>
    private bool RowHasSpanningObject(int section, int row)
    {
        foreach (InfoObject infoObject in this.PageFacade.Sections[section].Objects)
        {
            if (infoObject.StartRow <= row && infoObject.StartRow + infoObject.NumRows - 1 > row)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True when the target row is valid and no multi-row object crosses it.
    /// </summary>
    private bool IsSelectedSingleRowCell()
    {
        int section;
        int row;
        return this.TryGetSelectedRowLocation(out section, out row) && !this.RowHasMultiRowObject(section, row);
    }

    /// <summary>
    /// Removing the row also requires that something remains: the section must have more than one
    /// row, or the page more than one section.
    /// </summary>
    private bool CanRemoveSelectedRow()
    {
        int section;
        int row;
        return this.IsSelectedSingleRowCell() && this.TryGetSelectedRowLocation(out section, out row) && (this.PageFacade.Sections[section].NumRows > 1 || this.PageFacade.Sections.Count > 1);
    }

    /// <summary>
    /// True when the target row is valid and no object continues from it into a later row.
    /// </summary>
    private bool IsSelectedRowEmpty()
    {
        int section;
        int row;
        return this.TryGetSelectedRowLocation(out section, out row) && !this.RowHasSpanningObject(section, row);
    }

    /// <summary>
    /// Collects the one-row objects that start on the row and orders them with
    /// CompareByStartColumn. The comparison delegate is created once and kept in a static field.
    /// List.Sort is not stable, so objects the comparison treats as equal may change order.
    /// </summary>
    private List<InfoObject> GetSingleRowObjectsSorted(int section, int row)
    {
        List<InfoObject> list = new List<InfoObject>();
        foreach (InfoObject current in this.PageFacade.Sections[section].Objects)
        {
            if (current.StartRow == row && current.NumRows == 1)
            {
                list.Add(current);
            }
        }
        list.Sort(GridPageEditor.CachedActions.StartColumnComparison ?? (GridPageEditor.CachedActions.StartColumnComparison = new Comparison<InfoObject>(GridPageEditor.CachedActions.Instance.CompareByStartColumn)));
        return list;
    }
}
