/*
 * Handles the grid toolbar's column, responsive, section-format and copy/paste commands, and the
 * undo/redo history that records those edits. Column commands add or remove a column at the
 * selected object or cell and then re-render the grid. Paste commands run through RunUndoable,
 * which creates a PagePreview checkpoint around the action; copy commands skip it because they
 * only write to a store. Undo and redo step PagePreview, restore the session onto PageFacade, and
 * swap objects that are unchanged for clones of the stored GridPage. They then recompute the
 * changed-object sets and rebuild the selection. The counters HoverIndex and FocusedIndex and the
 * flag IsPointerCaptured guard against nested recording and reentrant history steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NorroTor.UI;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Files;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Animations;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;

public sealed partial class GridPageEditor : PaneHostControl
{
    // Toolbar - Grid
    #region Events

    private void HandleColumnCommand(Object sender, EventArgs e)
    {
        Int32 _columnEx;
        Int32 _sectionID = GetActiveSectionIndex();
        Boolean _objectFixed = false;
        // True only when no object is selected but a cell is. It later shifts selectedColumn after
        // an insertion and decides whether the selection handles stay visible.
        Boolean _objectFixed2 = selection.Index == -1 && selectedColumn != -1 && selectedRow != -1;
        Int32 _rowEx = selectedRow;

        // A selected object replaces the active section and the cell selection, so the column
        // command acts at the object's section and start cell.
        if (selection.Index != -1)
        {
            _sectionID = GetObjectSectionIndex(selection.Index);
            _columnEx = PageFacade.Objects[selection.Index].StartColumn;
            _rowEx = PageFacade.Objects[selection.Index].StartRow;
        }
        else
        {
            _columnEx = selectedColumn;
        }

        // ViewSplitButton is redirected before any branch runs: with Ctrl held it acts as
        // PreviewMenuItem, otherwise as RefreshMenuItem.
        if (sender == ViewSplitButton)
        {
            if ((sender == ViewSplitButton) && (Control.ModifierKeys == Keys.Control))
            {
                sender = PreviewMenuItem;
            }
            else
            {
                sender = RefreshMenuItem;
            }
        }

        // No column position (-1) means the end of the section, so the index becomes the column
        // count, e.g. 3 for a three-column section.
        if (_columnEx == -1)
        {
            _columnEx = PageFacade.Sections[_sectionID].ColumnsWidth.Length;
        }

        // RefreshMenuItem moves the index passed to AddColumn one to the right, capped at the
        // column count. With 3 columns, index 1 becomes 2, and index 3 (from the -1 case) stays 3.
        // PreviewMenuItem keeps the index unchanged.
        if (sender == RefreshMenuItem)
        {
            _columnEx++;
            if (_columnEx > PageFacade.Sections[_sectionID].ColumnsWidth.Length)
            {
                _columnEx = PageFacade.Sections[_sectionID].ColumnsWidth.Length;
            }
        }

        if ((sender == ViewSplitButton) || (sender == PreviewMenuItem) || (sender == RefreshMenuItem))
        {
            // With four or more entries in columnPercentages no column is added. A TipPopup
            // appears below the middle of ViewToolStrip and the method returns before re-rendering
            // or notifying the plugin.
            if (columnPercentages.Length >= 4)
            {
                Point _pt = ViewToolStrip.PointToScreen(new Point(ViewToolStrip.Width / 2, ViewToolStrip.Height));
                TipPopup _form = new TipPopup(false, _pt, null);
                _form.Show(this);
                return;
            }
            else
            {
                PageFacade.AddColumn(_sectionID, _columnEx);
                // When an empty cell is selected and the new column goes at or left of it,
                // selectedColumn is bumped to keep the same cell selected. For example,
                // selectedColumn 2 with an insertion at 1 gives 3.
                if (_objectFixed2 && (_columnEx <= selectedColumn))
                {
                    selectedColumn++;
                }
                _objectFixed = _objectFixed2;
            }
        }
        else if (sender == ZoomInButton)
        {
            // ZoomInButton removes a column. _objFixed records whether an object or a cell was
            // selected before the removal.
            Boolean _objFixed = ((selection.Index != -1) || ((selectedColumn != -1) && (selectedRow != -1)));
            // An index equal to NumColumns (from the -1 default) is past the last column, so it is
            // pulled back onto the last one.
            if (_columnEx == PageFacade.Sections[_sectionID].NumColumns)
            {
                _columnEx--;
            }
            // The first RemoveColumn call passes false. If it returns false, the user gets an
            // OK/Cancel question, and only OK repeats the call with true.
            Boolean _canBeDeleted = PageFacade.RemoveColumn(_sectionID, _columnEx, false);
            if (!_canBeDeleted)
            {
                if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999199519)), MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.OK)
                {
                    _canBeDeleted = PageFacade.RemoveColumn(_sectionID, _columnEx, true);
                }
            }

            // After a successful removal with a prior selection, a cell is reselected, clamped
            // into the shrunk grid. Removing column 3 of 4 leaves NumColumns 3, so Min(3, 2)
            // selects column 2. Otherwise every selection field is cleared.
            if ((_canBeDeleted) && _objFixed)
            {
                SelectCell(_sectionID, Math.Min(_columnEx, PageFacade.Sections[_sectionID].NumColumns - 1),
                    Math.Min(_rowEx, PageFacade.Sections[_sectionID].NumRows - 1));
                _objectFixed = true;
            }
            else
            {
                selectedColumn = selectedRow = -1;
                selection.Index = -1;
                selection.Bounds = new Rectangle();
            }
        }

        // Refresh the real position after add / remove
        UpdateColumnWidths();
        RenderGrid();
        // The selected object's bounds are recomputed after the redraw because its cells may have
        // shifted. Without an object, the second argument _objectFixed decides the handles.
        if (selection.Index != -1)
        {
            selection.Bounds = GetObjectBounds(PageFacade.Objects[selection.Index]);
            UpdateSelectionHandles(true, true);
        }
        else
        {
            UpdateSelectionHandles(false, _objectFixed);
        }
        // Reached on every path except the TipPopup early return.
        NotifyPluginChanged();
    }

    private void HandleResponsiveClick(Object sender, EventArgs e)
    {
        // When the project is not responsive, an OK on the confirmation sets MustSetResponsive and
        // requests the template-level pane. Otherwise the page-level pane opens, but only if the
        // page has at least one object.
        if (!GetBusinessManager().CurrentProject.ResponsiveEnabled)
        {
            if (ImageHelpers.ShowMessage(String.Format(ControlLocalizer.Translate(StringResolver.GetString(1999199545)), ControlLocalizer.Translate(StringResolver.GetString(1999199711))),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) ==
                DialogResult.OK)
            {
                GetBusinessManager().CurrentProject.MustSetResponsive = true;
                RaisePaneRequested(PaneEnum.TemplateResponsiveSettings);
            }
        }
        else
        {
            if (PageFacade.Objects.Count == 0)
            {
                ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999199619)), ControlLocalizer.Translate(StringResolver.GetString(1999199711))), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            RaisePaneRequested(PaneEnum.PageResponsiveSettings);
        }
    }

    private void HandleSectionFormatClick(Object sender, EventArgs e)
    {
        // The section format pane needs at least one object and shows the same message as the
        // responsive handler when there is none.
        if (PageFacade.Objects.Count == 0)
        {
            ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999199619)), ControlLocalizer.Translate(StringResolver.GetString(1999199711))), MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            return;
        }

        if (selection.Index != -1)
        {
            // Ensure the settings are applied to the currently selected section
            ProjectProvider.Project.SetCurrentObject(PageFacade.Objects[selection.Index]);
        }

        // Without a selected object, the pane opens without changing the project's current object.
        RaisePaneRequested(PaneEnum.PageSectionFormatSettings);
    }

    private void HandleCellFormatClick(Object sender, EventArgs e)
    {
        // Copy runs directly because it only saves to CellFormatLoader and leaves the page
        // unchanged. Paste goes through RunUndoable so that a checkpoint is taken.
        if (sender.Equals(CopyObjectMenuItem))
        {
            // Copy the section format.
            ApplyCellFormatAction(sender, e);
        }
        else
        {
            RunUndoable(() => ApplyCellFormatAction(sender, e));
        }
    }

    private void ApplyCellFormatAction(Object sender, EventArgs e)
    {
        // Both guards return silently, so a click with no selected object or no loader does
        // nothing.
        if (selection.Index == -1)
        {
            return;
        }

        if (CellFormatLoader == null)
        {
            return;
        }

        if (sender.Equals(CopyObjectMenuItem))
        {
            try
            {
                // The format is cloned and its FGs are stripped from the clone with
                // RemoveFGs(true) before saving under LocalizedKeySecondary, so the object's own
                // format keeps its FGs. Any exception shows the generic message.
                CellFormat _format =
                    (CellFormat) PageFacade.Objects[selection.Index].Format.Clone();
                _format.RemoveFGs(true);
                CellFormatLoader.Save(LocalizedKeySecondary, _format, SourcesManagerProvider.SourcesManager);
            }
            catch
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        else if (sender.Equals(PasteObjectMenuItem) && CanPasteClipboard(CellFormatLoader, LocalizedKeySecondary))
        {
            // Paste the format of a grid page cell.

            try
            {
                // Paste only happens when CanPasteClipboard confirms data under
                // LocalizedKeySecondary.
                CellFormat _format = CellFormatLoader.Load(LocalizedKeySecondary, SourcesManagerProvider.SourcesManager);

                // Don't overwrite customizations for section format (for example the link).
                CellFormat _dest = PageFacade.Objects[selection.Index].Format;

                // These destination values are captured before the overwrite: the style flag,
                // CustomCSS, Title, Description and a clone of Link. They are written back onto
                // the pasted format, so only the remaining properties come from the store.
                Boolean _styleCheck = _dest.IsStyleSet();
                String _customCss = _dest.CustomCSS;
                String _title = _dest.Title;
                String _description = _dest.Description;
                InfoLink _infoLink = _dest.Link.Clone() as InfoLink;

                // Remove the FG from destination before updating.
                _dest.RemoveFGs();
                // Remove sources from destination before updating.
                _dest.RemoveSources();

                // Update section format (with sources).
                PageFacade.Objects[selection.Index].Format = _format;

                // Restore customizations for section format.
                CellFormat _newFormat = PageFacade.Objects[selection.Index].Format;

                _newFormat.CustomCSS = _customCss;
                _newFormat.Title = _title;
                _newFormat.Description = _description;

                // Remove FGs before updating.
                _newFormat.Link.RemoveFGs(false);
                // Remove sources before updating.
                _newFormat.Link.RemoveSources();

                // To update source always use the clone to prevent the data dirty on original instance.
                _newFormat.Link = _infoLink;

                // Update the FGs also for properties not changed.
                _newFormat.UpdateFGs();

                // The grid is redrawn only when the style-set state flips, e.g. when a styled
                // format is pasted onto an unstyled cell.
                if (_newFormat.IsStyleSet() != _styleCheck)
                {
                    RenderGrid();
                }
            }
            catch
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }

    private void HandleEffectClick(Object sender, EventArgs e)
    {
        // Same split as the cell format: copy runs directly, while paste is wrapped in
        // RunUndoable.
        if (sender.Equals(CopyPageMenuItem))
        {
            // Copy the object animation effect.
            ApplyEffectSettings(sender, e);
        }
        else
        {
            RunUndoable(() => ApplyEffectSettings(sender, e));
        }
    }

    private void ApplyEffectSettings(Object sender, EventArgs e)
    {
        if (selection.Index == -1)
        {
            return;
        }

        // The object is read before either branch. RenderGrid at the end runs on both branches,
        // even when the paste check fails.
        InfoObject _contentObj = PageFacade.Objects[selection.Index];

        // Copy builds one record of fields joined by the separator string from StringResolver, in
        // this order: LazyLoad, StickyEnabled, StickyTop, EffectType as an integer, then the
        // effect fields. The paste branch reads the fields back by these positions.
        if (sender.Equals(CopyPageMenuItem))
        {
            // Copy the object effect.
            StringBuilder _name = new StringBuilder()
                .Append(_contentObj.LazyLoad).Append(StringResolver.GetString(1999199642))
                .Append(_contentObj.StickyEnabled).Append(StringResolver.GetString(1999199642))
                .Append(_contentObj.StickyTop).Append(StringResolver.GetString(1999199642))
                .Append((Int32) _contentObj.EffectType).Append(StringResolver.GetString(1999199642));

            // Reveal appends the animation type name, Duration, Pause and RepeatAnimation at
            // positions 4 to 7. Scroll appends only its animation type name at position 4. Other
            // effect types stop after the separator that follows EffectType.
            if ((_contentObj.EffectType == EffectType.Reveal) && (_contentObj.RevealEffect != null))
            {
                _name.Append(_contentObj.RevealEffect.Animation.Type.ToString()).Append(StringResolver.GetString(1999199642))
                    .Append(_contentObj.RevealEffect.Duration).Append(StringResolver.GetString(1999199642))
                    .Append(_contentObj.RevealEffect.Pause).Append(StringResolver.GetString(1999199642))
                    .Append(_contentObj.RevealEffect.RepeatAnimation);
            }
            else if ((_contentObj.EffectType == EffectType.Scroll) && (_contentObj.ScrollEffect != null))
            {
                _name.Append(_contentObj.ScrollEffect.Animation.Type.ToString());
            }

            // The record is stored in ViewStateTracker under LocalizedKeyQuaternary, where the
            // paste branch reads it.
            ViewStateTracker.SetData(LocalizedKeyQuaternary, _name.ToString());
        }
        else if (sender.Equals(PastePageMenuItem) && CanReadClipboard(ViewStateTracker, LocalizedKeyQuaternary))
        {
            // Paste the animation of an object.

            try
            {
                // Regex.Split treats the separator as a regular expression pattern. Positions 0 to
                // 3 are always read, and 4 onward only for Reveal or Scroll.
                String[] _split = Regex.Split(ViewStateTracker.GetData(LocalizedKeyQuaternary), StringResolver.GetString(1999199642));
                // LazyLoad becomes true only if the object is LazyLoadCapable. The sticky values
                // are applied only to StickyCapable objects and are ignored otherwise.
                _contentObj.LazyLoad = Boolean.Parse(_split[0]) && _contentObj.LazyLoadCapable;
                if (_contentObj.StickyCapable)
                {
                    _contentObj.StickyEnabled = Boolean.Parse(_split[1]);
                    _contentObj.StickyTop = Int32.Parse(_split[2]);
                }

                // A Reveal or Scroll type rebuilds its effect object from the remaining fields.
                // Any other type leaves RevealEffect and ScrollEffect as they were. Parse failures
                // land in the catch below.
                _contentObj.EffectType = (EffectType) Int32.Parse(_split[3]);
                if (_contentObj.EffectType == EffectType.Reveal)
                {
                    _contentObj.RevealEffect = new ObjectRevealEffect()
                    {
                        Animation = CSSAnimation.GetAnimationCSSFromType(
                            (CSSAnimationType) Enum.Parse(typeof(CSSAnimationType), _split[4])),
                        Duration = Int32.Parse(_split[5]),
                        Pause = Int32.Parse(_split[6]),
                        RepeatAnimation = Boolean.Parse(_split[7])
                    };
                }
                else if (_contentObj.EffectType == EffectType.Scroll)
                {
                    _contentObj.ScrollEffect = new ObjectScrollEffect()
                    {
                        Animation = CSSScrollAnimation.GetScrollAnimationCSSFromType(
                            (CSSScrollAnimationType) Enum.Parse(typeof(CSSScrollAnimationType), _split[4]))
                    };
                }
            }
            catch
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        RenderGrid();
    }

    private void HandleCustomCssClick(Object sender, EventArgs e)
    {
        // ShowMenuItem copies and LockMenuItem pastes the CustomCSS string through
        // ViewStateTracker under LocalizedKeyQuinary. Only the paste is recorded for undo.
        if (sender.Equals(ShowMenuItem))
        {
            // Copy the custom class.
            ApplyCustomCss(sender, e);
        }
        else
        {
            RunUndoable(() => ApplyCustomCss(sender, e));
        }
    }

    private void ApplyCustomCss(Object sender, EventArgs e)
    {
        if (selection.Index == -1)
        {
            return;
        }

        if (sender.Equals(ShowMenuItem))
        {
            // Copy the custom class.
            String _string = PageFacade.Objects[selection.Index].Format.CustomCSS;
            ViewStateTracker.SetData(LocalizedKeyQuinary, _string);
        }
        else if (sender.Equals(LockMenuItem) && CanReadClipboard(ViewStateTracker, LocalizedKeyQuinary))
        {
            // Paste the custom class of a grid page cell.

            try
            {
                String _string = ViewStateTracker.GetData(LocalizedKeyQuinary);
                // Paste replaces the whole CustomCSS value of the selected object's format.
                PageFacade.Objects[selection.Index].Format.CustomCSS = _string;
            }
            catch
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // Runs after either branch, including when nothing was pasted.
        RenderGrid();
    }
    #endregion

    #region Protected

    protected override void Dispose(Boolean disposing)
    {
        if (disposing)
        {
            // The undo context and history are released first, before the components, context
            // menus and CanvasPanel. base.Dispose runs last.
            ClearUndoManager();

            if (Components != null)
            {
                Components.Dispose();
            }

            ObjectContextMenu.Dispose();
            PageContextMenu.Dispose();
            CanvasPanel.Dispose();
        }

        base.Dispose(disposing);
    }
    #endregion

    // Toolbar - Undo/Redo
    #region Private

    private EditorState BuildSelectionState()
    {
        // EditorState fields are reused here. endColumn holds a section ID, startColumn an object
        // number, and startRow and endRow a column and row pair, while isFirst marks that a
        // selection exists. RestoreSelectionState reads them with the same mapping.
        EditorState _state = new EditorState();

        Int32 _currentSectionIdx = GetActiveSectionIndex();
        // An active index outside the section list leaves endColumn at its default.
        if ((PageFacade != null) && (_currentSectionIdx >= 0) && (_currentSectionIdx < PageFacade.Sections.Count))
        {
            _state.endColumn = PageFacade.Sections[_currentSectionIdx].ID;
        }

        // A selected object overrides the section ID with its own SectionID and stores its
        // StartColumn in startRow and StartRow in endRow. startColumn is set only on this path.
        if ((PageFacade != null) && (selection.Index >= 0) && (selection.Index < PageFacade.Objects.Count))
        {
            InfoObject _contentObj = PageFacade.Objects[selection.Index];
            _state.startColumn = _contentObj.ObjectNumber;
            _state.endColumn = _contentObj.SectionID;
            _state.startRow = _contentObj.StartColumn;
            _state.endRow = _contentObj.StartRow;
            _state.isFirst = true;
        }
        else if ((selectedColumn >= 0) && (selectedRow >= 0))
        {
            // With only a cell selected, startRow holds the column and endRow the row, e.g. cell
            // (2, 5) gives startRow 2 and endRow 5.
            _state.startRow = selectedColumn;
            _state.endRow = selectedRow;
            _state.isFirst = true;
        }

        return _state;
    }

    private void RunUndoable(Action action)
    {
        // The action runs directly with no checkpoint when there is no page or context, when a
        // history step is running (IsPointerCaptured), or when HoverIndex is above zero. As a
        // result, a RunUndoable nested inside an action is not recorded on its own, and one
        // checkpoint covers the whole outer action.
        if ((PageFacade == null) || (PagePreview == null) || IsPointerCaptured || HoverIndex > 0)
        {
            action();
            return;
        }

        HoverIndex++;
        PageCreationContext.PlacementCheckpoint _operation = null;
        Boolean _finished = false;
        try
        {
            // The checkpoint is created from the page and the selection before the action runs.
            // After success, RestoreCheckpoint receives it with the page. If the action throws,
            // the checkpoint is disposed and the exception propagates.
            _operation = PagePreview.CreateCheckpoint(PageFacade, BuildSelectionState());
            action();
            _finished = true;
        }
        finally
        {
            try
            {
                if (_finished)
                {
                    PagePreview.RestoreCheckpoint(_operation, PageFacade);
                }
                else if (_operation != null)
                {
                    _operation.Dispose();
                }
            }
            finally
            {
                // The inner finally decrements HoverIndex and refreshes the buttons even if
                // RestoreCheckpoint or Dispose throws.
                HoverIndex--;
                UpdateHistoryButtons();
            }
        }
    }

    private void ResetUndoManager()
    {
        // ClearUndoManager disposes the previous context before the reference is replaced with a
        // new PageCreationContext.
        ClearUndoManager();
        PagePreview = new PageCreationContext(30);
        UpdateHistoryButtons();
    }

    private void ClearUndoManager()
    {
        // Besides clearing HistoryManager, this disposes PagePreview and sets it to null. After
        // that, RunUndoable runs actions unrecorded, RunHistoryStep returns at once, and both
        // history buttons become disabled.
        HistoryManager.Clear();

        if (PagePreview != null)
        {
            PagePreview.Dispose();
            PagePreview = null;
        }

        IsFocusLocked = false;
        ClearChangeTracking();

        UpdateHistoryButtons();
    }

    private void ClearChangeTracking()
    {
        // SelectedIndices holds object numbers and SelectedNames holds section format IDs that
        // differ from the stored page. TrackChanges fills them and BuildChangeSet reads them.
        SelectedIndices.Clear();
        SelectedNames.Clear();
    }

    private GridPage GetCurrentGridPage()
    {
        // Returns null when there is no project or when the element found for PageFacade.NodeID is
        // not a GridPage.
        return ProjectProvider.Project?.SiteElements.GetByID(PageFacade.NodeID) as GridPage;
    }

    private InfoObject FindMatchingObject(IEnumerable<InfoObject> objects, InfoObject target)
    {
        foreach (InfoObject _object in objects)
        {
            // A match needs both the same ObjectNumber and the same InfoObjectType. The first
            // match wins, and no match returns null.
            if ((_object.ObjectNumber == target.ObjectNumber) && (_object.InfoObjectType == target.InfoObjectType))
            {
                return _object;
            }
        }

        return null;
    }

    private SectionFormat FindMatchingSectionFormat(IEnumerable<SectionFormat> formats, String id)
    {
        foreach (SectionFormat _format in formats)
        {
            // The first format with an equal ID wins. No match returns null.
            if (_format.ID == id)
            {
                return _format;
            }
        }

        return null;
    }

    private Boolean AreEquivalent(InfoObject first, InfoObject second)
    {
        // The same reference, including two nulls, counts as equivalent. One null or different
        // types do not. Otherwise Equals decides, and on a mismatch clones with their FGs stripped
        // are compared, so objects that differ only in FGs count as equivalent and the originals
        // are left untouched.
        if (first == second)
        {
            return true;
        }

        if ((first == null) || (second == null) || (first.InfoObjectType != second.InfoObjectType))
        {
            return false;
        }

        if (first.Equals(second))
        {
            return true;
        }

        InfoObject _clone = first.Clone() as InfoObject;
        InfoObject _clone2 = second.Clone() as InfoObject;

        if ((_clone == null) || (_clone2 == null))
        {
            return false;
        }

        ((OutputGenerator) _clone).RemoveFGs(true);
        ((OutputGenerator) _clone2).RemoveFGs(true);

        return _clone.Equals(_clone2);
    }

    private Boolean AreEquivalent(SectionFormat first, SectionFormat second)
    {
        // Same rule as for objects, with the format's Type taking the place of InfoObjectType.
        if (first == second)
        {
            return true;
        }

        if ((first == null) || (second == null) || (first.Type != second.Type))
        {
            return false;
        }

        if (first.Equals(second))
        {
            return true;
        }

        SectionFormat _clone = first.Clone() as SectionFormat;
        SectionFormat _clone2 = second.Clone() as SectionFormat;

        if ((_clone == null) || (_clone2 == null))
        {
            return false;
        }

        _clone.RemoveFGs(true);
        _clone2.RemoveFGs(true);

        return _clone.Equals(_clone2);
    }

    private void RestoreEditableObjects()
    {
        // After an undo or redo, each live object equivalent to its stored counterpart is replaced
        // by a fresh clone of the stored one. Objects with no stored match are left alone, because
        // AreEquivalent(null, object) is false.
        GridPage _origin = GetCurrentGridPage();
        if (_origin == null)
        {
            return;
        }

        IEnumerable<InfoObject> _originObjects = _origin.Sections.GetObjects();

        foreach (PageSection _section in PageFacade.Sections)
        {
            Boolean _changed = false;

            for (Int32 _contentObjIdx = 0; _contentObjIdx < _section.Objects.Count; _contentObjIdx++)
            {
                InfoObject _contentObj = _section.Objects[_contentObjIdx];
                InfoObject _check = FindMatchingObject(_originObjects, _contentObj);
                if (AreEquivalent(_check, _contentObj))
                {
                    InfoObject _clone = _check.Clone() as InfoObject;
                    if (_clone != null)
                    {
                        _section.Objects[_contentObjIdx] = _clone;
                        _changed = true;
                    }
                }
            }

            if (_changed)
            {
                // FixGroup runs only for sections where at least one object was replaced.
                _section.FixGroup();
            }
        }

        {
            // A new format collection is built. Equivalent formats become clones of the stored
            // ones and all others are kept as they are. The collection then goes to
            // RestoreEditableState together with the sections and ObjectsOrderToCheck.
            SectionFormatCollection _clone = new SectionFormatCollection();
            foreach (SectionFormat _srcFormat in PageFacade.SectionFormats)
            {
                SectionFormat _check = FindMatchingSectionFormat(_origin.SectionFormats, _srcFormat.ID);
                SectionFormat _dest = _srcFormat;

                if (AreEquivalent(_check, _srcFormat))
                {
                    SectionFormat _clone2 = _check.Clone() as SectionFormat;
                    if (_clone2 != null)
                    {
                        _dest = _clone2;
                    }
                }

                _clone.Add(_dest);
            }

            PageFacade.RestoreEditableState(PageFacade.Sections, _clone, PageFacade.ObjectsOrderToCheck);
        }
    }

    private void TrackChanges()
    {
        // The tracked sets are cleared first, so an early return on a missing stored page leaves
        // both sets empty.
        ClearChangeTracking();

        GridPage _origin = GetCurrentGridPage();
        if (_origin == null)
        {
            return;
        }

        IEnumerable<InfoObject> _originObjects = _origin.Sections.GetObjects();
        foreach (InfoObject _contentObj in PageFacade.Objects)
        {
            InfoObject _check = FindMatchingObject(_originObjects, _contentObj);
            // Objects and formats without a stored counterpart also count as changed, because
            // AreEquivalent returns false when one side is null.
            if (!AreEquivalent(_check, _contentObj))
            {
                SelectedIndices.Add(_contentObj.ObjectNumber);
            }
        }

        foreach (SectionFormat _srcFormat in PageFacade.SectionFormats)
        {
            SectionFormat _check = FindMatchingSectionFormat(_origin.SectionFormats, _srcFormat.ID);
            if (!AreEquivalent(_check, _srcFormat))
            {
                SelectedNames.Add(_srcFormat.ID);
            }
        }
    }

    private ChangeSet BuildChangeSet()
    {
        // Returns null when nothing is tracked or when the stored page cannot be found.
        if ((SelectedIndices.Count == 0) && (SelectedNames.Count == 0))
        {
            return null;
        }

        GridPage _origin = GetCurrentGridPage();
        if (_origin == null)
        {
            return null;
        }

        ChangeSet _result = new ChangeSet(_origin);

        try
        {
            IEnumerable<InfoObject> _originObjects = _origin.Sections.GetObjects();

            foreach (InfoObject _contentObj in PageFacade.Objects)
            {
                // Each tracked entry is compared again, because it may have been changed back
                // since TrackChanges. For an entry that still differs, the stored counterpart (if
                // any) is added to the ChangeSet, and the live object's FGs are stripped in place.
                if (SelectedIndices.Contains(_contentObj.ObjectNumber))
                {
                    InfoObject _check = FindMatchingObject(_originObjects, _contentObj);
                    if (!AreEquivalent(_check, _contentObj))
                    {
                        // Use for removal of FGs.
                        if (_check != null)
                        {
                            _result.Add(_check);
                        }

                        ((OutputGenerator) _contentObj).RemoveFGs(true);
                    }
                }
            }

            foreach (SectionFormat _srcFormat in PageFacade.SectionFormats)
            {
                if (SelectedNames.Contains(_srcFormat.ID))
                {
                    SectionFormat _check = FindMatchingSectionFormat(_origin.SectionFormats, _srcFormat.ID);
                    if (!AreEquivalent(_check, _srcFormat))
                    {
                        // Use for removal of FGs.
                        if (_check != null)
                        {
                            _result.Add(_check);
                        }

                        _srcFormat.RemoveFGs(true);
                    }
                }
            }
        }
        catch
        {
            // On any exception the partly built ChangeSet is disposed and the exception rethrown.
            // On success the caller owns the result.
            _result.Dispose();
            throw;
        }

        return _result;
    }

    private void UpdateHistoryButtons()
    {
        if (UndoMenuItem != null)
        {
            // Each button needs IsToolbarEnabled, an existing PagePreview and a previous or next
            // history item respectively.
            UndoMenuItem.Enabled = (IsToolbarEnabled && (PagePreview != null) && PagePreview.HasPreviousItems());
        }

        if (RedoMenuItem != null)
        {
            RedoMenuItem.Enabled = (IsToolbarEnabled && (PagePreview != null) && PagePreview.HasNextItems());
        }
    }

    public void BeginChangeSuspend()
    {
        // BeginChangeSuspend and EndChangeSuspend form a nesting counter, so each Begin needs a
        // matching End.
        FocusedIndex++;
    }

    public void EndChangeSuspend()
    {
        // FocusedIndex never drops below zero. When it reaches zero with a change marked, the flag
        // is cleared and the page reloads once. For example: Begin, Begin, mark, End leaves 1 with
        // no reload, and the next End reaches 0 and reloads.
        if (FocusedIndex > 0)
        {
            FocusedIndex--;
        }

        if ((FocusedIndex == 0) && IsFocusLocked)
        {
            IsFocusLocked = false;
            ReloadPage(true, true);
        }
    }

    private Boolean TryMarkPendingChanges()
    {
        // Returns false outside a suspend or without PagePreview, so the caller has to handle the
        // change itself. A true result sets IsFocusLocked, which defers the reload to
        // EndChangeSuspend.
        if ((FocusedIndex <= 0) || (PagePreview == null))
        {
            return false;
        }

        IsFocusLocked = true;
        return true;
    }

    private Boolean ConsumePendingChanges()
    {
        // Reads and clears the flag in one step, so a pending change is reported at most once.
        Boolean _check = IsFocusLocked;
        IsFocusLocked = false;

        return _check;
    }

    private void OnUndoClick(Object sender, EventArgs e)
    {
        RunHistoryStep(true);
    }

    private void OnRedoClick(Object sender, EventArgs e)
    {
        RunHistoryStep(false);
    }

    private void RunHistoryStep(Boolean undo)
    {
        // IsPointerCaptured is set for the whole step, so a second click during a step returns
        // here, and RunUndoable calls made during the step are not recorded.
        if ((PageFacade == null) || (PagePreview == null) || IsPointerCaptured)
        {
            return;
        }

        Boolean _useWaitCursor = UseWaitCursor;
        Cursor _cursor = Cursor.Current;

        UseWaitCursor = true;
        Cursor.Current = Cursors.WaitCursor;

        IsPointerCaptured = true;

        GridPageSourceProvider _result = null;

        try
        {
            // Both directions pass the current selection state. A null result means there is
            // nothing to step to, and the finally block still restores the cursor.
            _result = undo ? PagePreview.Undo(PageFacade, BuildSelectionState()) : PagePreview.Redo(PageFacade, BuildSelectionState());
            if (_result == null)
            {
                return;
            }

            // The restored session is applied first. RestoreEditableObjects then swaps unchanged
            // objects for stored clones, and TrackChanges recomputes the differences against the
            // restored page before the selection is rebuilt from the result.
            _result.RestoreSession(PageFacade);

            // Update/Clear the queue for memorization.
            RestoreEditableObjects();
            TrackChanges();

            RestoreSelectionState(_result.GetRestoreInfo());
        }
        finally
        {
            try
            {
                // The result is disposed even when a later step throws. The nested finally
                // restores the capture flag, the cursor and the buttons even if Dispose throws.
                if (_result != null)
                {
                    _result.Dispose();
                }
            }
            finally
            {
                IsPointerCaptured = false;

                UseWaitCursor = _useWaitCursor;
                Cursor.Current = _cursor;

                UpdateHistoryButtons();
            }
        }
    }

    private void RestoreSelectionState(EditorState state)
    {
        // All drag, resize, hover, scroll and paste state is reset and the selection cleared
        // before the saved state is applied, so no interaction state carries over onto the
        // restored page.
        DragStartPoint = Point.Empty;
        objectFactory = null;
        DraggedHandleIndex = -1;
        IsResizing = false;
        IsDraggingObject = false;
        PointerLocation = Point.Empty;
        HoveredHandleIndex = -1;
        DragRatio = 0;
        SourceRowIndex = 0;
        TargetRowIndex = 0;
        ScrollOffset = 0;
        SelectionAnchor = 0;
        IsPastePending = false;
        SelectionBounds = Rectangle.Empty;

        Cursor = Cursors.Default;

        DragOverlay.Visible = false;
        PreviewOverlay.Visible = false;

        HideRowInsertMarker();
        HideSectionMoveButtons();

        selection.Index = -1;
        selection.Bounds = Rectangle.Empty;
        selectedColumn = -1;
        selectedRow = -1;
        selectedSectionIndex = 0;

        // Restore current section and selection.

        Int32 _sectionIdx = -1;
        if (state != null)
        {
            // The section is looked up by the ID stored in endColumn. When startColumn is
            // non-negative, the object with that ObjectNumber is selected and its section takes
            // precedence.
            for (Int32 _sectionIdx2 = 0; _sectionIdx2 < PageFacade.Sections.Count; _sectionIdx2++)
            {
                if (PageFacade.Sections[_sectionIdx2].ID == state.endColumn)
                {
                    _sectionIdx = _sectionIdx2;
                    break;
                }
            }

            if (state.startColumn >= 0)
            {
                for (Int32 _objectIdx = 0; _objectIdx < PageFacade.Objects.Count; _objectIdx++)
                {
                    if (PageFacade.Objects[_objectIdx].ObjectNumber == state.startColumn)
                    {
                        selection.Index = _objectIdx;
                        _sectionIdx = GetObjectSectionIndex(_objectIdx);
                        break;
                    }
                }
            }
        }

        // An unknown section falls back to the first one. With no sections the index stays -1 and
        // is passed on as is.
        if ((_sectionIdx < 0) && (PageFacade.Sections.Count > 0))
        {
            _sectionIdx = 0;
        }

        SetActiveSection(_sectionIdx);
        selectedSectionIndex = _sectionIdx;

        // Restore the selection.

        if (selection.Index != -1)
        {
            // A selected object supplies the cell, the column and row spans, and IsCopying taken
            // from its FullWidth.
            InfoObject _contentObj = PageFacade.Objects[selection.Index];
            selectedColumn = _contentObj.StartColumn;
            selectedRow = _contentObj.StartRow;
            ColumnSpan = _contentObj.NumColumns;
            RowSpan = _contentObj.NumRows;
            IsCopying = _contentObj.FullWidth;
        }
        else if ((state != null) && state.isFirst && _sectionIdx >= 0)
        {
            // Otherwise the saved cell is clamped into the section. In a 3-column section, column
            // 5 becomes 2 and -1 becomes 0.
            selectedColumn = Math.Min(Math.Max(state.startRow, 0), PageFacade.Sections[_sectionIdx].NumColumns - 1);
            selectedRow = Math.Min(Math.Max(state.endRow, 0), PageFacade.Sections[_sectionIdx].NumRows - 1);
        }

        // Every cached image is disposed by the delegate as the cache is cleared.
        imageCache.Clear(null, delegate(Image _img) { _img.Dispose(); });

        UpdateColumnWidths();
        RenderGrid();
        UpdateSelectionBounds();
        // Handles are shown when an object is selected, and the second flag is also set when only
        // a valid cell is selected.
        UpdateSelectionHandles(selection.Index != -1, selection.Index != -1 || ((selectedColumn >= 0) && (selectedRow >= 0)));
        NotifyPluginChanged();
    }
    #endregion
}
