/*
 * Handles the grid page editor's pointer, keyboard and menu actions. Mouse-down resolves the cell
 * under the cursor into selection, selectedColumn and selectedRow, and sets which context-menu
 * items are enabled. Mouse-up then finishes a pending placement from objectFactory or a drag of
 * the object at DraggedHandleIndex. Resize handles, arrow keys and row or section commands change
 * object geometry through PageFacade, then call RefreshSectionsLayout, RenderGrid and
 * UpdateSelectionHandles in that order. Actions that change the page go through RunUndoable,
 * either directly or through small context objects that carry sender and event arguments.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Templates;
using NorroTor.UI;

public sealed partial class GridPageEditor : PaneHostControl
{
	#region Private Methods

	private void UpdateContextMenuState(object sender, MouseEventArgs e)
	{
		// The selection is cleared before the early return, so a click made while busy or with the
		// toolbar disabled leaves no object selected but keeps the cell and bounds as they were.
		selection.Index = -1;
		if (NeedsRefresh || !object.ReferenceEquals(objectFactory, null) || DraggedHandleIndex != -1 || !IsToolbarEnabled)
		{
			return;
		}
		bool clearSelection = false;
		// The last argument is 1 here and 0 during handle resizing. The boolean result picks the
		// header branch below, and the later reads of selectedColumn and selectedRow follow the
		// target resolved here.
		bool overRowHeader = ResolveCursorTarget(e.X, e.Y, 1);
		// In the header strip, only an X between 22 and the image width minus 5 counts. There,
		// only a FullWidth object that occupies column 0 of the selected row can be selected, so a
		// header click never selects a partial-width object.
		if (overRowHeader && e.X >= 22 && e.X <= EditorSurface.Image.Width - 5)
		{
			int objectIndex = FindObjectAtCell(0, selectedRow);
			if (objectIndex != -1 && PageFacade.Objects[objectIndex].FullWidth)
			{
				selection.Index = objectIndex;
			}
		}
		else if (selectedColumn != -1 && selectedRow != -1)
		{
			selection.Index = FindObjectAtCell(selectedColumn, selectedRow);
		}
		if (selection.Index != -1)
		{
			selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
			// The default grab area is a 32-pixel square centred in the object's bounds. For
			// example, bounds at X=100 with Width=200 give a square starting at
			// X=100+(200-32)/2=184. A matching HandleBounds entry replaces it when the array is
			// long enough.
			Rectangle handleRectangle = new Rectangle(selection.Bounds.X + (selection.Bounds.Width - 32) / 2, selection.Bounds.Y + (selection.Bounds.Height - 32) / 2, 32, 32);
			if (HandleBounds != null && HandleBounds.Length > selection.Index)
			{
				handleRectangle = HandleBounds[selection.Index];
			}
			// Only a left press inside the grab area records DragStartPoint. Both branches show
			// the handles the same way.
			if (handleRectangle.Contains(e.Location) && e.Button == MouseButtons.Left)
			{
				UpdateSelectionHandles(true, true);
				DragStartPoint = e.Location;
			}
			else
			{
				UpdateSelectionHandles(true, true);
			}
		}
		else if (overRowHeader)
		{
			clearSelection = true;
		}
		else if (selectedColumn != -1 && selectedRow != -1)
		{
			// A cell with no object still gets a one-by-one rectangle, so the empty cell is
			// outlined without object handles.
			selection.Bounds = GetObjectBoundsAt(selectedSectionIndex, selectedColumn, selectedRow, 1, 1, false);
			UpdateSelectionHandles(false, true);
		}
		else
		{
			clearSelection = true;
		}
		if (clearSelection)
		{
			selectedColumn = selectedRow = -1;
			selection.Index = -1;
			selection.Bounds = default(Rectangle);
			UpdateSelectionHandles(false, false);
		}
		// Object commands need a selected object. Paste only needs the clipboard to hold an
		// InfoObject or a TemplateObjectSelection.
		CopyMenuItem.Enabled = CutMenuItem.Enabled = selection.Index != -1;
		DeleteMenuItem.Enabled = selection.Index != -1;
		PasteMenuItem.Enabled = CanPasteClipboard<InfoObject>(InfoObjectLoader, LocalizedKeyPrimary) || CanPasteClipboard<TemplateObjectSelection>(TemplateSelectionLoader, LocalizedKeyTertiary);
		bool singleRowCell = IsSelectedSingleRowCell();
		bool rowEmpty = IsSelectedRowEmpty();
		bool hasRowSerializer = RowClipboardSerializer != null;
		// Row-level commands also need RowClipboardSerializer. Section-level commands need
		// FallbackSerializer, and cutting a section also needs at least two sections to exist.
		ToggleVisibilityMenuItem.Enabled = hasRowSerializer && singleRowCell;
		MoveDownMenuItem.Enabled = hasRowSerializer && CanRemoveSelectedRow();
		ExpandMenuItem.Enabled = hasRowSerializer && rowEmpty && CanReadClipboard(ViewStateTracker, LocalizedKeySenary);
		InsertChildMenuItem.Enabled = TryGetSelectedRowLocation(out int rowSectionIndex, out int rowIndex);
		bool hasSection = TryGetSelectedSection(out int sectionIndex);
		bool hasSectionSerializer = FallbackSerializer != null;
		CopySiblingMenuItem.Enabled = hasSectionSerializer && hasSection;
		CutSiblingMenuItem.Enabled = (hasSectionSerializer && hasSection) && PageFacade.Sections.Count > 1;
		PasteSiblingMenuItem.Enabled = hasSectionSerializer && CanReadClipboard(ViewStateTracker, LocalizedKeySeptenary);
		DuplicateMenuItem.Enabled = hasSection && PageFacade.Sections.Count > 1;
		CopyObjectMenuItem.Enabled = LinkMenuItem.Enabled = selection.Index != -1;
		PasteObjectMenuItem.Enabled = selection.Index != -1 && CanPasteClipboard<CellFormat>(CellFormatLoader, LocalizedKeySecondary);
		CopyPageMenuItem.Enabled = ArrangeMenuItem.Enabled = selection.Index != -1;
		PastePageMenuItem.Enabled = selection.Index != -1 && CanReadClipboard(ViewStateTracker, LocalizedKeyQuaternary);
		ShowMenuItem.Enabled = GroupMenuItem.Enabled = selection.Index != -1;
		LockMenuItem.Enabled = selection.Index != -1 && CanReadClipboard(ViewStateTracker, LocalizedKeyQuinary);
	}

	private void HandleGridLeave(object sender, EventArgs e)
	{
		// The real cursor position is tested, so the insert marker and section move buttons stay
		// visible while the pointer is still inside the surface's client rectangle.
		if (!EditorSurface.ClientRectangle.Contains(EditorSurface.PointToClient(Cursor.Position)))
		{
			HideRowInsertMarker();
			HideSectionMoveButtons();
		}
	}

	private void HandleGridMouseUp(object sender, MouseEventArgs e)
	{
		// Only a pending placement or a handle drag can change the page on mouse-up, so only those
		// are wrapped for undo. Plain clicks and right-clicks run directly.
		if (!object.ReferenceEquals(objectFactory, null) || DraggedHandleIndex != -1)
		{
			RunUndoable(delegate
			{
				FinishGridPointerAction(sender, e);
			});
		}
		else
		{
			FinishGridPointerAction(sender, e);
		}
	}

	private void FinishGridPointerAction(object sender, MouseEventArgs e)
	{
		DragStartPoint = default(Point);
		// A right-click with no placement or drag pending only opens the object context menu at
		// the click point.
		if (e.Button == MouseButtons.Right && objectFactory == null && DraggedHandleIndex == -1)
		{
			ObjectContextMenu.Show(EditorSurface, e.Location);
			return;
		}
		if (objectFactory != null || DraggedHandleIndex != -1)
		{
			Cursor = Cursors.Default;
			DragOverlay.Visible = false;
			if (selectedColumn != -1 && selectedRow != -1)
			{
				// The drop target is looked up in selectedSectionIndex. The four cases are: empty
				// cell with a new object, empty cell with a dragged object, occupied cell with a
				// new object (replace), and occupied cell with a dragged object (swap).
				int targetIndex = FindObjectAtCellInSection(selectedSectionIndex, selectedColumn, selectedRow);
				if (targetIndex == -1)
				{
					if (objectFactory != null)
					{
						// A newly placed object takes the hovered cell as its top-left corner and
						// ColumnSpan by RowSpan as its size. It is never full width.
						InfoObject newObject = PageFacade.AddObject(selectedSectionIndex, objectFactory);
						newObject.StartColumn = selectedColumn;
						newObject.StartRow = selectedRow;
						newObject.NumColumns = ColumnSpan;
						newObject.NumRows = RowSpan;
						newObject.FullWidth = false;
						PageFacade.RefreshSectionsLayout(new int[1] { selectedSectionIndex });
						selection.Index = PageFacade.Objects.IndexOf(newObject);
						SetActiveSection(selectedSectionIndex);
						NotifyPluginChanged();
					}
					else if (DraggedHandleIndex != -1)
					{
						InfoObject draggedObject = PageFacade.Objects[DraggedHandleIndex];
						int previousSection = GetObjectSectionIndex(draggedObject);
						// IsCopying is passed through to MoveObjectToSection. Both the old and the
						// new section are refreshed, because either one may have changed.
						PageFacade.MoveObjectToSection(draggedObject, selectedSectionIndex, selectedColumn, selectedRow, ColumnSpan, RowSpan, IsCopying);
						DraggedHandleIndex = PageFacade.Objects.IndexOf(draggedObject);
						PageFacade.RefreshSectionsLayout(new int[2] { previousSection, selectedSectionIndex });
						DraggedHandleIndex = PageFacade.Objects.IndexOf(draggedObject);
						selection.Index = DraggedHandleIndex;
						SetActiveSection(selectedSectionIndex);
					}
				}
				else if (objectFactory != null)
				{
					bool replace = true;
					if (!PageFacade.Objects[targetIndex].Empty)
					{
						// IsSuspended stays true only while the modal OK/Cancel question is open.
						// Replacing is assumed when the target object is Empty, so no question is
						// asked.
						IsSuspended = true;
						replace = ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999216804)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
						IsSuspended = false;
					}
					if (replace)
					{
						// The old object's section, cell, span and FullWidth flag are read before
						// it is removed, so the replacement takes exactly the same slot.
						int targetSection = GetObjectSectionIndex(targetIndex);
						int startColumn = PageFacade.Objects[targetIndex].StartColumn;
						int startRow = PageFacade.Objects[targetIndex].StartRow;
						int numColumns = PageFacade.Objects[targetIndex].NumColumns;
						int numRows = PageFacade.Objects[targetIndex].NumRows;
						bool fullWidth = PageFacade.Objects[targetIndex].FullWidth;
						// The cached image for the removed object is disposed through the callback
						// before the object leaves PageFacade.
						imageCache.Remove(PageFacade.Objects[targetIndex], null, delegate(Image image)
						{
							image.Dispose();
						});
						PageFacade.RemoveObject(PageFacade.Objects[targetIndex]);
						InfoObject replacement = PageFacade.AddObject(targetSection, objectFactory);
						replacement.StartColumn = startColumn;
						replacement.StartRow = startRow;
						replacement.NumColumns = numColumns;
						replacement.NumRows = numRows;
						replacement.FullWidth = fullWidth;
						PageFacade.RefreshSectionsLayout(new int[1] { targetSection });
						selection.Index = PageFacade.Objects.IndexOf(replacement);
						SetActiveSection(targetSection);
						NotifyPluginChanged();
					}
				}
				else if (DraggedHandleIndex != -1)
				{
					InfoObject targetObject = PageFacade.Objects[targetIndex];
					InfoObject draggedObject = PageFacade.Objects[DraggedHandleIndex];
					int targetSection = GetObjectSectionIndex(targetObject);
					int draggedSection = GetObjectSectionIndex(draggedObject);
					// Both objects' geometry is copied before either move, because the first
					// MoveObjectToSection changes the dragged object's values that the second move
					// needs.
					int targetStartColumn = targetObject.StartColumn;
					int targetStartRow = targetObject.StartRow;
					int targetNumColumns = targetObject.NumColumns;
					int targetNumRows = targetObject.NumRows;
					bool targetFullWidth = targetObject.FullWidth;
					int draggedStartColumn = draggedObject.StartColumn;
					int draggedStartRow = draggedObject.StartRow;
					int draggedNumColumns = draggedObject.NumColumns;
					int draggedNumRows = draggedObject.NumRows;
					bool draggedFullWidth = draggedObject.FullWidth;
					// The swap happens only if each object fits in the other's slot. If either
					// check fails, nothing moves and the selection stays as it was.
					if (CanPlaceObjectInSection(DraggedHandleIndex, targetIndex, targetSection, targetStartColumn, targetStartRow, targetNumColumns, targetNumRows) && CanPlaceObjectInSection(targetIndex, DraggedHandleIndex, draggedSection, draggedStartColumn, draggedStartRow, draggedNumColumns, draggedNumRows))
					{
						PageFacade.MoveObjectToSection(draggedObject, targetSection, targetStartColumn, targetStartRow, targetNumColumns, targetNumRows, targetFullWidth);
						PageFacade.MoveObjectToSection(targetObject, draggedSection, draggedStartColumn, draggedStartRow, draggedNumColumns, draggedNumRows, draggedFullWidth);
						PageFacade.RefreshSectionsLayout(new int[2] { targetSection, draggedSection });
						selection.Index = PageFacade.Objects.IndexOf(draggedObject);
						SetActiveSection(targetSection);
					}
				}
				if (selection.Index != -1)
				{
					selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
				}
			}
			else if (DraggedHandleIndex != -1)
			{
				// When the drag ends outside any cell, the dragged object is removed only after
				// the user confirms the OK/Cancel question.
				IsSuspended = true;
				if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999200069)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					imageCache.Remove(PageFacade.Objects[DraggedHandleIndex], null, delegate(Image image)
					{
						image.Dispose();
					});
					PageFacade.RemoveObject(PageFacade.Objects[DraggedHandleIndex]);
					selection.Index = -1;
					selection.Bounds = default(Rectangle);
					NotifyPluginChanged();
				}
				IsSuspended = false;
			}
			// The pending placement and drag state are reset on every path through this block,
			// including a cancelled replace or delete.
			objectFactory = null;
			DraggedHandleIndex = -1;
			RenderGrid();
			if (selection.Index != -1)
			{
				UpdateSelectionHandles(true, true);
			}
			else
			{
				UpdateSelectionHandles(false, true);
			}
		}
	}

	private void BeginResizeDrag(object sender, MouseEventArgs e)
	{
		// The overlay starts at the current bounds, and all pending offsets are zeroed, so a drag
		// with no valid cell leaves the object unchanged.
		PositionEditorOverlay(selection.Bounds);
		SourceRowIndex = 0;
		TargetRowIndex = 0;
		ScrollOffset = 0;
		SelectionAnchor = 0;
		IsPastePending = false;
		IsDraggingObject = true;
	}

	private void ResizeObjectByHandle(object sender, MouseEventArgs e)
	{
		if (IsDraggingObject && selection.Index != -1 && IsToolbarEnabled)
		{
			UpdateSelectionHandles(false, false);
			// The handle's own coordinates are turned into surface coordinates before the cell is
			// resolved. This updates selectedColumn, selectedRow and selectedSectionIndex as they
			// are read below.
			ResolveCursorTarget((sender as Label).Left + e.X, (sender as Label).Top - EditorSurface.Top + e.Y, 0);
			int columnOffset = 0;
			int rowOffset = 0;
			int columnDelta = 0;
			int rowDelta = 0;
			// Handles 0, 1 and 2 move the top edge. For StartRow=3 and a drag to row 1,
			// rowOffset=-2 and rowDelta=+2, so the bottom edge stays put.
			if (sender.Equals(ResizeHandles[1]) || sender.Equals(ResizeHandles[0]) || sender.Equals(ResizeHandles[2]))
			{
				rowOffset = selectedRow - PageFacade.Objects[selection.Index].StartRow;
				rowDelta = -rowOffset;
			}
			// In right-to-left layout, handles 3, 0 and 5 and handles 4, 7 and 2 trade edges, so
			// the handle on screen-left always moves the logical edge that is drawn there.
			if ((!IsRightToLeft && (sender.Equals(ResizeHandles[3]) || sender.Equals(ResizeHandles[0]) || sender.Equals(ResizeHandles[5]))) || (IsRightToLeft && (sender.Equals(ResizeHandles[4]) || sender.Equals(ResizeHandles[7]) || sender.Equals(ResizeHandles[2]))))
			{
				columnOffset = selectedColumn - PageFacade.Objects[selection.Index].StartColumn;
				columnDelta = -columnOffset;
			}
			if ((!IsRightToLeft && (sender.Equals(ResizeHandles[4]) || sender.Equals(ResizeHandles[7]) || sender.Equals(ResizeHandles[2]))) || (IsRightToLeft && (sender.Equals(ResizeHandles[3]) || sender.Equals(ResizeHandles[0]) || sender.Equals(ResizeHandles[5]))))
			{
				// A right-edge drag changes only the width. For StartColumn=1 and NumColumns=3
				// (last column 3), dragging to column 5 gives columnDelta=2.
				columnDelta = selectedColumn - (PageFacade.Objects[selection.Index].StartColumn + PageFacade.Objects[selection.Index].NumColumns - 1);
			}
			if (sender.Equals(ResizeHandles[6]) || sender.Equals(ResizeHandles[7]) || sender.Equals(ResizeHandles[5]))
			{
				// Handles 6, 7 and 5 move the bottom edge. For StartRow=3 and NumRows=2, dragging
				// to row 6 gives rowDelta=6-4=2.
				rowDelta = selectedRow - (PageFacade.Objects[selection.Index].StartRow + PageFacade.Objects[selection.Index].NumRows - 1);
			}
			int sectionIndex = GetObjectSectionIndex(selection.Index);
			PageSection pageSection = PageFacade.Sections[sectionIndex];
			// The proposal is accepted only inside the object's own section. The new width and
			// height must be positive, and the far edge must not pass the section's NumColumns or
			// NumRows.
			if (selectedColumn > -1 && selectedRow > -1 && selectedSectionIndex == sectionIndex && PageFacade.Objects[selection.Index].NumColumns + columnDelta > 0 && PageFacade.Objects[selection.Index].StartColumn + columnOffset + PageFacade.Objects[selection.Index].NumColumns + columnDelta <= pageSection.NumColumns && PageFacade.Objects[selection.Index].NumRows + rowDelta > 0 && PageFacade.Objects[selection.Index].StartRow + rowOffset + PageFacade.Objects[selection.Index].NumRows + rowDelta <= pageSection.NumRows)
			{
				if (PageFacade.Objects[selection.Index].FullWidth)
				{
					// A full-width object takes only row changes, and only while the column
					// offsets match the stored ones, which stay zero for such objects.
					// IsPastePending is set even when CanUseRows then rejects the rows.
					if (PageFacade.Objects[selection.Index].FullWidth && ScrollOffset == columnDelta && SourceRowIndex == columnOffset)
					{
						IsPastePending = true;
						if (CanUseRows(selection.Index, sectionIndex, PageFacade.Objects[selection.Index].StartRow + rowOffset, PageFacade.Objects[selection.Index].NumRows + rowDelta))
						{
							TargetRowIndex = rowOffset;
							SelectionAnchor = rowDelta;
						}
					}
				}
				else if (CanPlaceObject(selection.Index, PageFacade.Objects[selection.Index].StartColumn + columnOffset, PageFacade.Objects[selection.Index].StartRow + rowOffset, PageFacade.Objects[selection.Index].NumColumns + columnDelta, PageFacade.Objects[selection.Index].NumRows + rowDelta))
				{
					// The pending change is stored as deltas: SourceRowIndex is the start-column
					// shift, TargetRowIndex the start-row shift, ScrollOffset the width change and
					// SelectionAnchor the height change. A rejected position keeps the last valid
					// deltas.
					SourceRowIndex = columnOffset;
					TargetRowIndex = rowOffset;
					ScrollOffset = columnDelta;
					SelectionAnchor = rowDelta;
				}
				// The overlay always shows the last accepted geometry, not the raw cursor cell.
				PositionEditorOverlay(GetObjectBoundsAt(GetObjectSectionIndex(selection.Index), PageFacade.Objects[selection.Index].StartColumn + SourceRowIndex, PageFacade.Objects[selection.Index].StartRow + TargetRowIndex, PageFacade.Objects[selection.Index].NumColumns + ScrollOffset, PageFacade.Objects[selection.Index].NumRows + SelectionAnchor, IsPastePending));
			}
		}
	}

	private void HandleHandleMouseUp(object sender, MouseEventArgs e)
	{
		if (IsDraggingObject)
		{
			RunUndoable(delegate
			{
				EndResizeDrag(sender, e);
			});
		}
		else
		{
			EndResizeDrag(sender, e);
		}
	}

	private void EndResizeDrag(object sender, MouseEventArgs e)
	{
		DragOverlay.Visible = false;
		// Changes are written only when a delta is non-zero or the full-width mode was taken. A
		// move of the top or left edge alone still changes NumRows or NumColumns, so it passes
		// this test.
		if (IsDraggingObject && selection.Index != -1 && (ScrollOffset != 0 || SelectionAnchor != 0 || IsPastePending) && IsToolbarEnabled)
		{
			if (IsPastePending)
			{
				// In full-width mode only the rows change. The column values are left alone
				// because the layout places the object across the full width.
				PageFacade.Objects[selection.Index].StartRow += TargetRowIndex;
				PageFacade.Objects[selection.Index].NumRows += SelectionAnchor;
			}
			else
			{
				PageFacade.Objects[selection.Index].StartColumn += SourceRowIndex;
				PageFacade.Objects[selection.Index].StartRow += TargetRowIndex;
				PageFacade.Objects[selection.Index].NumColumns += ScrollOffset;
				PageFacade.Objects[selection.Index].NumRows += SelectionAnchor;
			}
			// FullWidth follows the mode used. A normal resize therefore always clears it.
			PageFacade.Objects[selection.Index].FullWidth = IsPastePending;
			PageFacade.RefreshSectionsLayout(new int[1] { GetObjectSectionIndex(selection.Index) });
			selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
			RenderGrid();
		}
		// Handles are shown again and IsDraggingObject is cleared even when nothing was applied.
		UpdateSelectionHandles(true, true);
		IsDraggingObject = false;
	}

	private void HandlePreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
	{
		// Only Shift or Control alone with an arrow and a selected object changes the page, so
		// only that case is recorded for undo. Plain arrow navigation is not.
		if (selection.Index != -1 && ((Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control) && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)))
		{
			RunUndoable(delegate
			{
				MoveSelectionByKey(sender, e);
			});
		}
		else
		{
			MoveSelectionByKey(sender, e);
		}
	}

	private void MoveSelectionByKey(object sender, PreviewKeyDownEventArgs e)
	{
		if (objectFactory != null || DraggedHandleIndex != -1 || !IsToolbarEnabled)
		{
			return;
		}
		if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Down && e.KeyCode != Keys.Up)
		{
			return;
		}
		if (selection.Index != -1)
		{
			// The modifiers are compared for equality, so Shift and Control held together fall
			// through to plain navigation.
			if (Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control)
			{
				int columnShift = 0;
				int rowShift = 0;
				int columnGrowth = 0;
				int rowGrowth = 0;
				// Shift grows or shrinks the object from its bottom-right corner, and Control
				// moves it by one cell. A blocked step is ignored silently, and the method still
				// returns without navigating.
				if (Control.ModifierKeys == Keys.Shift)
				{
					if (e.KeyCode == Keys.Right)
					{
						columnGrowth = 1;
					}
					if (e.KeyCode == Keys.Left)
					{
						columnGrowth = -1;
					}
					if (e.KeyCode == Keys.Up)
					{
						rowGrowth = -1;
					}
					if (e.KeyCode == Keys.Down)
					{
						rowGrowth = 1;
					}
				}
				else if (Control.ModifierKeys == Keys.Control)
				{
					if (e.KeyCode == Keys.Right)
					{
						columnShift = 1;
					}
					if (e.KeyCode == Keys.Left)
					{
						columnShift = -1;
					}
					if (e.KeyCode == Keys.Up)
					{
						rowShift = -1;
					}
					if (e.KeyCode == Keys.Down)
					{
						rowShift = 1;
					}
				}
				if ((columnShift != 0 || rowShift != 0 || columnGrowth != 0 || rowGrowth != 0) && CanPlaceObject(selection.Index, PageFacade.Objects[selection.Index].StartColumn + columnShift, PageFacade.Objects[selection.Index].StartRow + rowShift, PageFacade.Objects[selection.Index].NumColumns + columnGrowth, PageFacade.Objects[selection.Index].NumRows + rowGrowth))
				{
					PageFacade.Objects[selection.Index].StartColumn += columnShift;
					PageFacade.Objects[selection.Index].StartRow += rowShift;
					PageFacade.Objects[selection.Index].NumColumns += columnGrowth;
					PageFacade.Objects[selection.Index].NumRows += rowGrowth;
					// Any keyboard resize or move clears FullWidth.
					PageFacade.Objects[selection.Index].FullWidth = false;
					PageFacade.RefreshSectionsLayout(new int[1] { GetObjectSectionIndex(selection.Index) });
					RenderGrid();
					selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
					UpdateSelectionHandles(true, true);
				}
				return;
			}
		}
		int column = selectedColumn;
		int row = selectedRow;
		int sectionIndex = GetActiveSectionIndex();
		if (selection.Index != -1)
		{
			sectionIndex = GetObjectSectionIndex(selection.Index);
			column = PageFacade.Objects[selection.Index].StartColumn;
			row = PageFacade.Objects[selection.Index].StartRow;
		}
		// Navigation stays inside one section, so wrapping and range checks use that section's
		// size only.
		int numColumns = PageFacade.Sections[sectionIndex].NumColumns;
		int numRows = PageFacade.Sections[sectionIndex].NumRows;
		if (e.KeyCode == Keys.Right)
		{
			column++;
			if (selection.Index != -1)
			{
				// With an object selected, Right jumps past the object's last column. For
				// StartColumn=1 and NumColumns=2 the target is column 3. Down works the same way
				// for rows.
				column += PageFacade.Objects[selection.Index].NumColumns - 1;
			}
		}
		else if (e.KeyCode == Keys.Left)
		{
			column--;
		}
		else if (e.KeyCode == Keys.Down)
		{
			row++;
			if (selection.Index != -1)
			{
				row += PageFacade.Objects[selection.Index].NumRows - 1;
			}
		}
		else if (e.KeyCode == Keys.Up)
		{
			row--;
		}
		// Moving past the last column wraps to column 0 of the next row. With 4 columns, Right
		// from column 3 goes to column 0 of the next row. On the last row the row becomes NumRows
		// and is rejected below.
		if (column >= numColumns && row <= numRows - 1)
		{
			column = 0;
			row++;
		}
		// Moving before column 0 wraps to the last column of the previous row, except on row 0,
		// where column -1 is rejected below.
		if (column < 0 && row > 0)
		{
			column = numColumns - 1;
			row--;
		}
		if (column <= -1 || row <= -1 || column >= numColumns || row >= numRows)
		{
			return;
		}
		selectedSectionIndex = sectionIndex;
		// The cell becomes selected either as the object that covers it or, with no object, as a
		// one-cell rectangle.
		selection.Index = FindObjectAtCellInSection(sectionIndex, column, row);
		selectedColumn = column;
		selectedRow = row;
		if (selection.Index == -1)
		{
			selection.Bounds = GetObjectBoundsAt(selectedSectionIndex, column, row, 1, 1, false);
		}
		else
		{
			selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
		}
		UpdateSelectionHandles(selection.Index != -1, true);
	}

	private void OpenCellFormatPane(object sender, EventArgs e)
	{
		// The pane is requested even when no valid object is selected. The current object is set
		// only when selection.Index is inside PageFacade.Objects.
		if (PageFacade != null && PageFacade.Objects != null && selection.Index >= 0 && PageFacade.Objects.Count > selection.Index)
		{
			ProjectProvider.Project.SetCurrentObject(PageFacade.Objects[selection.Index]);
		}
		RaisePaneRequested(PaneEnum.PageCellFormat);
	}

	private void OpenCellMarginPane(object sender, EventArgs e)
	{
		if (PageFacade != null && PageFacade.Objects != null && selection.Index >= 0 && PageFacade.Objects.Count > selection.Index)
		{
			ProjectProvider.Project.SetCurrentObject(PageFacade.Objects[selection.Index]);
		}
		RaisePaneRequested(PaneEnum.PageCellMargin);
	}

	private void QueueClickAction(object sender, EventArgs e)
	{
		ClickContext context = new ClickContext();
		context.owner = this;
		context.sender = sender;
		context.eventArgs = e;
		RunUndoable(context.Invoke);
	}

	private void ToggleFullWidth(object sender, EventArgs e)
	{
		if (selection.Index == -1 || !IsToolbarEnabled)
		{
			return;
		}
		// The toggle is allowed only when CanUseRowsInColumn accepts the object's current rows.
		// Otherwise a warning is shown and nothing is redrawn.
		if (CanUseRowsInColumn(selection.Index, PageFacade.Objects[selection.Index].StartRow, PageFacade.Objects[selection.Index].NumRows))
		{
			ExportButton.Checked = PageFacade.Objects[selection.Index].FullWidth;
			PageFacade.Objects[selection.Index].FullWidth = !PageFacade.Objects[selection.Index].FullWidth;
			PageFacade.RefreshSectionsLayout(new int[1] { GetObjectSectionIndex(selection.Index) });
		}
		else
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999199985)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		RenderGrid();
		selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
		UpdateSelectionHandles(true, true);
	}

	private void OpenRevealEffectPane(object sender, EventArgs e)
	{
		if (PageFacade != null && PageFacade.Objects != null && selection.Index >= 0 && PageFacade.Objects.Count > selection.Index)
		{
			ProjectProvider.Project.SetCurrentObject(PageFacade.Objects[selection.Index]);
		}
		RaisePaneRequested(PaneEnum.RevealEffect);
	}

	private void OpenCustomCssPane(object sender, EventArgs e)
	{
		if (PageFacade != null && PageFacade.Objects != null && selection.Index >= 0 && PageFacade.Objects.Count > selection.Index)
		{
			ProjectProvider.Project.SetCurrentObject(PageFacade.Objects[selection.Index]);
		}
		RaisePaneRequested(PaneEnum.CustomCSS);
	}

	private void QueueHandlerAction(object sender, EventArgs e)
	{
		DeferredHandlerContext context = new DeferredHandlerContext();
		context.owner = this;
		context.sender = sender;
		context.eventArgs = e;
		RunUndoable(context.Invoke);
	}

	private void EditAnchorName(object sender, EventArgs e)
	{
		if (selection.Index == -1 || !IsToolbarEnabled)
		{
			return;
		}
		// Three senders open the name prompt. InsertChildItem clears the anchor instead, and any
		// other sender only redraws.
		if (sender.Equals(InsertSplitButton) || sender.Equals(InsertAfterMenuItem) || sender.Equals(InsertBeforeMenuItem))
		{
			AnchorUsersCollection anchorUsers = PageFacade.AnchorUsers;
			// An object with no anchor is offered a unique name made from a localized base text.
			// Otherwise its current anchor is offered for editing.
			string value = (string.IsNullOrEmpty(PageFacade.Objects[selection.Index].Anchor) ? anchorUsers.GetUniqueName(ControlLocalizer.Translate(StringResolver.GetString(1999199900)), (string)null) : PageFacade.Objects[selection.Index].Anchor);
			bool retry = true;
			while (retry)
			{
				retry = false;
				string text = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1999199928)), value);
				// An empty or cancelled input leaves retry false, so the loop ends and the anchor
				// stays unchanged.
				if (string.IsNullOrEmpty(text))
				{
					continue;
				}
				// A name containing a space or a character from Path.GetInvalidFileNameChars is
				// rejected, and the same value is offered again.
				if (text.Trim().ToLower().IndexOfAny(Path.GetInvalidFileNameChars()) != -1 || text.IndexOf(' ') != -1)
				{
					ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998587065)), StringResolver.GetString(1999199577)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					retry = true;
				}
				else if (!anchorUsers.Exists(text, PageFacade.Objects[selection.Index].Anchor))
				{
					PageFacade.Objects[selection.Index].Anchor = text;
				}
				else
				{
					ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999199605)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// When the name is already used, a unique name based on the typed text is
					// offered on the next prompt.
					value = anchorUsers.GetUniqueName(text, (string)null);
					retry = true;
				}
			}
		}
		else if (sender.Equals(InsertChildItem))
		{
			PageFacade.Objects[selection.Index].Anchor = string.Empty;
		}
		RenderGrid();
	}

	private void UpdateAnchorMenuState(object sender, EventArgs e)
	{
		if (selection.Index != -1 && IsToolbarEnabled)
		{
			// The set items are enabled only while the object has no anchor. The other two are
			// enabled only while it has one.
			InsertAfterMenuItem.Enabled = string.IsNullOrEmpty(PageFacade.Objects[selection.Index].Anchor);
			InsertBeforeMenuItem.Enabled = (InsertChildItem.Enabled = !InsertAfterMenuItem.Enabled);
		}
	}

	private void QueueSplitAction(object sender, EventArgs e)
	{
		EventForwarderOne forwarder = new EventForwarderOne();
		forwarder.owner = this;
		forwarder.sender = sender;
		forwarder.eventArgs = e;
		RunUndoable(forwarder.InvokeTwo);
	}

	private void SplitSectionAtRow(object sender, EventArgs e)
	{
		// Nothing happens once the page has 96 or more rows in total, or when no row position is
		// selected.
		if (GetTotalRowCount() >= 96 || !GetSelectedRowPosition(out var sectionIndex, out var rowIndex))
		{
			return;
		}
		// With no row chosen, or with the page's very last row chosen, a new section is appended
		// at the end instead of splitting. The selected object or cell is restored afterwards,
		// looked up again by reference.
		if (rowIndex == -1 || GetRowCountBeforeSection(sectionIndex) + rowIndex == GetTotalRowCount() - 1)
		{
			InfoObject selectedObject = ((selection.Index != -1) ? PageFacade.Objects[selection.Index] : null);
			int targetSection = ((selectedObject != null) ? sectionIndex : selectedSectionIndex);
			int previousColumn = selectedColumn;
			int previousRow = selectedRow;
			// SelectionBounds is emptied before AddSection and rebuilt by UpdateSelectionBounds
			// after RenderGrid.
			SelectionBounds = Rectangle.Empty;
			PageFacade.AddSection(PageFacade.Sections.Count, 1, 2);
			if (selectedObject != null)
			{
				selection.Index = PageFacade.Objects.IndexOf(selectedObject);
				selectedSectionIndex = targetSection;
				selectedColumn = selectedObject.StartColumn;
				selectedRow = selectedObject.StartRow;
			}
			else
			{
				selection.Index = -1;
				selectedSectionIndex = targetSection;
				selectedColumn = previousColumn;
				selectedRow = previousRow;
			}
			SetActiveSection(selectedSectionIndex);
			RenderGrid();
			UpdateSelectionBounds();
			UpdateSelectionHandles(selection.Index != -1, true);
		}
		else if (rowIndex < PageFacade.Sections[sectionIndex].NumRows - 1)
		{
			if (!PageFacade.CanSplitSection(sectionIndex, rowIndex))
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999200159), StringResolver.GetString(1999199811), false), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			InfoObject selectedObject = ((selection.Index != -1) ? PageFacade.Objects[selection.Index] : null);
			if (PageFacade.SplitSection(sectionIndex, rowIndex) != null)
			{
				if (selectedObject != null)
				{
					selection.Index = PageFacade.Objects.IndexOf(selectedObject);
					selectedSectionIndex = sectionIndex;
					selectedRow = selectedObject.StartRow;
					selectedColumn = selectedObject.StartColumn;
				}
				else
				{
					// With no object selected, the selection moves to the top-left cell of the
					// section created by the split.
					selectedSectionIndex = sectionIndex + 1;
					selectedRow = 0;
					selectedColumn = 0;
					selection.Index = -1;
				}
				SetActiveSection(selectedSectionIndex);
				RenderGrid();
				UpdateSelectionBounds();
				UpdateSelectionHandles(selection.Index != -1, true);
			}
		}
	}

	private void QueueRowAction(object sender, EventArgs e)
	{
		object source = sender;
		EventArgs args = e;
		RunUndoable(delegate
		{
			ApplyRowAction(source, args);
		});
	}

	private void ApplyRowAction(object sender, EventArgs e)
	{
		int rowIndex = selectedRow;
		int sectionIndex = GetActiveSectionIndex();
		bool showSelection = false;
		bool hadEmptyCellSelected = selection.Index == -1 && selectedColumn != -1 && selectedRow != -1;
		int columnIndex = selectedColumn;
		if (selection.Index != -1)
		{
			sectionIndex = GetObjectSectionIndex(selection.Index);
			columnIndex = PageFacade.Objects[selection.Index].StartColumn;
			rowIndex = PageFacade.Objects[selection.Index].StartRow;
		}
		if (sender.Equals(ViewModeSplitButton))
		{
			// The split button acts as GridViewMenuItem when Control is held and as
			// ListViewMenuItem otherwise.
			sender = ((sender.Equals(ViewModeSplitButton) && Control.ModifierKeys == Keys.Control) ? GridViewMenuItem : ListViewMenuItem);
		}
		if (rowIndex == -1)
		{
			// With no row selected, rowIndex becomes NumRows, so an insert appends at the end and
			// a removal targets the last row.
			rowIndex = PageFacade.Sections[sectionIndex].NumRows;
		}
		if (sender.Equals(ListViewMenuItem))
		{
			// ListViewMenuItem inserts below the current row, or below the whole selected object,
			// capped at NumRows. GridViewMenuItem inserts at the row itself.
			rowIndex++;
			if (selection.Index != -1)
			{
				rowIndex = PageFacade.Objects[selection.Index].StartRow + PageFacade.Objects[selection.Index].NumRows;
			}
			if (rowIndex > PageFacade.Sections[sectionIndex].NumRows)
			{
				rowIndex = PageFacade.Sections[sectionIndex].NumRows;
			}
		}
		if (sender.Equals(ViewModeSplitButton) || sender.Equals(GridViewMenuItem) || sender.Equals(ListViewMenuItem))
		{
			// At 32 or more rows in total, only a tip popup below the toolbar is shown, and the
			// method returns before any redraw or change notification.
			if (GetTotalRowCount() >= 32)
			{
				Point popupLocation = ViewToolStrip.PointToScreen(new Point(ViewToolStrip.Width / 2, ViewToolStrip.Height));
				TipPopup tipPopup = new TipPopup(false, popupLocation, null);
				tipPopup.Show(this);
				return;
			}
			PageFacade.AddRow(sectionIndex, rowIndex);
			// An empty selected cell at or below the inserted row is shifted down one row, so it
			// still marks the same cell.
			if (hadEmptyCellSelected && rowIndex <= selectedRow)
			{
				selectedRow++;
			}
			showSelection = hadEmptyCellSelected;
		}
		else if (sender.Equals(ToggleGridButton) || sender.Equals(InsertChildMenuItem))
		{
			bool hadSelection = selection.Index != -1 || (selectedColumn != -1 && selectedRow != -1);
			bool removed = false;
			int targetRow = rowIndex;
			if (rowIndex == PageFacade.Sections[sectionIndex].NumRows)
			{
				rowIndex--;
			}
			// The only row of a section can be removed only by removing the whole section. A
			// confirmation is asked first unless the section holds no objects, and cached images
			// are disposed before removal.
			if (PageFacade.Sections[sectionIndex].NumRows == 1)
			{
				bool isLastSection = sectionIndex == PageFacade.Sections.Count - 1;
				if (PageFacade.Sections[sectionIndex].Objects.Count == 0 || ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999199766)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					foreach (InfoObject infoObject in PageFacade.Sections[sectionIndex].Objects)
					{
						imageCache.Remove(infoObject, null, delegate(Image image)
						{
							image.Dispose();
						});
					}
					if (PageFacade.RemoveSection(sectionIndex))
					{
						sectionIndex = Math.Min(sectionIndex, PageFacade.Sections.Count - 1);
						// After a section is removed, the selection lands on the last row of the
						// new last section if the removed one was last. Otherwise it lands on row
						// 0 of the section that moved up into its index.
						targetRow = (isLastSection ? (PageFacade.Sections[sectionIndex].NumRows - 1) : 0);
						removed = true;
					}
				}
			}
			else
			{
				// A plain removal is tried first. If it fails, the user is asked, and OK retries
				// with the forcing flag.
				removed = PageFacade.RemoveRow(sectionIndex, rowIndex, false);
				if (!removed && ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999199766)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					removed = PageFacade.RemoveRow(sectionIndex, rowIndex, true);
				}
			}
			selectedSectionIndex = sectionIndex;
			selection.Index = -1;
			if (removed && hadSelection)
			{
				// The old column and row are clamped to the section's new size. With column 5 and
				// 4 columns, column 3 is selected.
				SelectCell(sectionIndex, Math.Min(columnIndex, PageFacade.Sections[sectionIndex].NumColumns - 1), Math.Min(targetRow, PageFacade.Sections[sectionIndex].NumRows - 1));
				showSelection = true;
			}
			else
			{
				selectedColumn = selectedRow = -1;
				selection.Bounds = default(Rectangle);
			}
		}
		RenderGrid();
		if (selection.Index != -1)
		{
			selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
			UpdateSelectionHandles(true, true);
		}
		else
		{
			UpdateSelectionHandles(false, showSelection);
		}
		// The change notification is sent even when the removal was cancelled or failed.
		NotifyPluginChanged();
	}

	private void QueueDeleteAction(object sender, EventArgs e)
	{
		DeleteContext context = new DeleteContext();
		context.owner = this;
		context.sender = sender;
		context.eventArgs = e;
		RunUndoable(context.Invoke);
	}
	#endregion
}
