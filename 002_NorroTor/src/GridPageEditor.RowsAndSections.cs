/*
 * Handles row and section clipboard work, row and section deletion, column resizing, plugin-app
 * activation on double-click, and selection painting for the grid page editor. Copying clones the
 * selected row's objects, or a whole section with its section format, and strips the clones with
 * RemoveFGs. Each clone is wrapped in a ClipboardPair tied to the shared SourcesManager and
 * serialized as XML text into ViewStateTracker under a key. Pasting reads that text back and
 * rebuilds each object while its pair sits in SourcesManager.ExtraSourceProviders. It then merges
 * column widths into the target section, inserts a new row below the selected one and adds the
 * objects. Several click handlers pack their sender and arguments into small state objects and
 * pass the work to RunUndoable. Plugin install and update run on a background task, and
 * OnPluginAppOperationCompleted moves itself back onto the UI thread before it touches the
 * control.
 */
using System.Collections.Generic;
using NorroTor.UI;

public sealed partial class GridPageEditor : PaneHostControl
{
    /// <summary>
    /// Returns false without touching the clipboard when RowClipboardSerializer is null, the
    /// selection is not a single-row cell, or the row location cannot be read. It works on clones,
    /// so the page's own objects keep their row positions and FGs.
    /// </summary>
    private bool CopyRows()
    {
        if (RowClipboardSerializer == null || !this.IsSelectedSingleRowCell() || !this.TryGetSelectedRowLocation(out int num, out int num2))
        {
            return false;
        }
        // Holds every clone made so far, so the finally block can call RemoveSources on each one
        // even when serialization throws partway through.
        List<NorroTor.BL.Project.Objects.InfoObject> list = new List<NorroTor.BL.Project.Objects.InfoObject>();
        try
        {
            GridPageEditor.RowClipboardData rowClipboardData = new GridPageEditor.RowClipboardData();
            // The widths array is cloned so the clipboard data does not share the section's live
            // array. PasteRows later rejects clipboard data whose widths are missing or empty.
            rowClipboardData.ColumnsWidth = (int[])this.PageFacade.Sections[num].ColumnsWidth.Clone();
            foreach (NorroTor.BL.Project.Objects.InfoObject current in this.GetSingleRowObjectsSorted(num, num2))
            {
                NorroTor.BL.Project.Objects.InfoObject infoObject = current.Clone() as NorroTor.BL.Project.Objects.InfoObject;
                // Positions are stored relative to the copied row (row 0, one row high). PasteRows
                // overwrites StartRow with the index of the row it inserts.
                infoObject.StartRow = 0;
                infoObject.NumRows = 1;
                infoObject.RemoveFGs(true);
                list.Add(infoObject);
                // Each pair binds the clone to the shared SourcesManager.
                // CreateObjectsFromClipboard registers these pairs as extra source providers when
                // it rebuilds the objects.
                rowClipboardData.Objects.Add(new ClipboardSerializer<NorroTor.BL.Project.Objects.InfoObject>.ClipboardPair(NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager, infoObject));
            }
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            using (System.IO.StringWriter textWriter = new System.IO.StringWriter(stringBuilder))
            {
                this.GetObjectXmlSerializer().Serialize(textWriter, rowClipboardData);
            }
            // Stored as plain XML text under LocalizedKeySenary, the same key that
            // ReadRowClipboard checks and reads.
            this.ViewStateTracker.SetData(this.LocalizedKeySenary, stringBuilder.ToString());
            return true;
        }
        catch
        {
            // Any failure while cloning or serializing shows a message and returns false.
            // OnDeleteRowClick stops on false, so a row is never removed unless its copy
            // succeeded.
            ImageHelpers.ShowMessage(ControlLocalizer.Translate("Failed to copy the row."), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return false;
        }
        finally
        {
            foreach (NorroTor.BL.Project.Objects.InfoObject current2 in list)
            {
                current2.RemoveSources();
            }
        }
    }

    /// <summary>
    /// Returns null when there is no serializer or no data under LocalizedKeySenary. It also
    /// returns null when the XML does not deserialize into RowClipboardData, because of the 'as'
    /// cast. Deserialization exceptions are not caught here; PasteRows catches them.
    /// </summary>
    private GridPageEditor.RowClipboardData ReadRowClipboard()
    {
        if (RowClipboardSerializer == null || !this.CanReadClipboard(this.ViewStateTracker, this.LocalizedKeySenary))
        {
            return null;
        }
        GridPageEditor.RowClipboardData result;
        using (System.IO.StringReader stringReader = new System.IO.StringReader(this.ViewStateTracker.GetData(this.LocalizedKeySenary)))
        {
            result = (this.GetObjectXmlSerializer().Deserialize(stringReader) as GridPageEditor.RowClipboardData);
        }
        return result;
    }

    /// <summary>
    /// Rebuilds the objects in clipboard order. Each pair is added to ExtraSourceProviders only
    /// while its own object is created, and the finally block removes it again even when
    /// CreateObject throws. A throw stops the loop and the partial list never reaches the caller.
    /// </summary>
    private List<NorroTor.BL.Project.Objects.InfoObject> CreateObjectsFromClipboard(GridPageEditor.RowClipboardData clipboardData)
    {
        List<NorroTor.BL.Project.Objects.InfoObject> list = new List<NorroTor.BL.Project.Objects.InfoObject>();
        foreach (ClipboardSerializer<NorroTor.BL.Project.Objects.InfoObject>.ClipboardPair current in clipboardData.Objects)
        {
            NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager.ExtraSourceProviders.Add(current);
            try
            {
                NorroTor.BL.Project.Objects.InfoObject infoObject = current.PastedElementState.CreateObject();
                list.Add(infoObject.Clone() as NorroTor.BL.Project.Objects.InfoObject);
            }
            finally
            {
                NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager.ExtraSourceProviders.Remove(current);
            }
        }
        return list;
    }

    /// <summary>
    /// Copies the owner, sender and arguments into a CopyRowsState and hands its Invoke to
    /// RunUndoable.
    /// </summary>
    private void OnCopyRowsRequested(object sender, System.EventArgs e)
    {
        CopyRowsState state = new CopyRowsState();
        state.owner = this;
        state.sender = sender;
        state.eventArgs = e;
        this.RunUndoable(new System.Action(state.Invoke));
    }

    /// <summary>
    /// Works as a cut: the row is copied first, and the handler stops if that copy fails.
    /// </summary>
    private void OnDeleteRowClick(object sender, System.EventArgs e)
    {
        if (!this.CanRemoveSelectedRow() || !this.TryGetSelectedRowLocation(out int num, out int num2))
        {
            return;
        }
        if (!this.CopyRows())
        {
            return;
        }
        // Evicts each of the row's objects from imageCache, and the callback disposes each evicted
        // image.
        foreach (NorroTor.BL.Project.Objects.InfoObject key in this.GetSingleRowObjectsSorted(num, num2))
        {
            this.imageCache.Remove(key, null, delegate(System.Drawing.Image image)
            {
                image.Dispose();
            });
        }
        // Removing the only row of a section removes the whole section. If RemoveSection returns
        // false the handler returns without resetting the selection or re-rendering.
        if (this.PageFacade.Sections[num].NumRows == 1)
        {
            if (!this.PageFacade.RemoveSection(num))
            {
                return;
            }
            // Clamps the index after removal. For example, with 3 sections, removing index 2 gives
            // Min(2, 1) = 1, which selects the new last section.
            num = System.Math.Min(num, this.PageFacade.Sections.Count - 1);
        }
        else
        {
            this.PageFacade.RemoveRow(num, num2, true);
        }
        // Clears the object, cell and bounds selection but keeps num as the selected and active
        // section.
        this.selection.Index = -1;
        this.selectedSectionIndex = num;
        this.selectedColumn = -1;
        this.selectedRow = -1;
        this.selection.Bounds = new System.Drawing.Rectangle();
        this.SetActiveSection(num);
        this.RenderGrid();
        this.UpdateSelectionHandles(false, false);
        this.NotifyPluginChanged();
    }

    /// <summary>
    /// The result is ignored because CopyRows already shows its own failure message.
    /// </summary>
    private void OnCopyRowsClick(object sender, System.EventArgs e)
    {
        this.CopyRows();
    }

    private void OnPasteRowsClick(object sender, System.EventArgs e)
    {
        // The lambda captures sender and e so PasteRows runs inside RunUndoable.
        this.RunUndoable(new System.Action(() => this.PasteRows(sender, e)));
    }

    /// <summary>
    /// Only pastes into an empty selected row. The clipboard row goes in as a new row directly
    /// below it, in the same section.
    /// </summary>
    private void PasteRows(object sender, System.EventArgs e)
    {
        int num;
        if (!this.IsSelectedRowEmpty() || !this.TryGetSelectedRowLocation(out num, out int num2))
        {
            return;
        }
        // At 32 or more total rows nothing is pasted. A TipPopup appears instead at the horizontal
        // middle of the bottom edge of ViewToolStrip, converted to screen coordinates.
        if (this.GetTotalRowCount() >= 32)
        {
            System.Drawing.Point point = this.ViewToolStrip.PointToScreen(new System.Drawing.Point(this.ViewToolStrip.Width / 2, this.ViewToolStrip.Height));
            TipPopup tipPopup = new TipPopup(false, point, null);
            tipPopup.Show(this);
            return;
        }
        try
        {
            GridPageEditor.RowClipboardData rowClipboardData = this.ReadRowClipboard();
            // A null result or missing or empty widths means there is nothing usable to paste, and
            // the method returns silently.
            if (rowClipboardData == null || rowClipboardData.ColumnsWidth == null || rowClipboardData.ColumnsWidth.Length == 0)
            {
                return;
            }
            List<NorroTor.BL.Project.Objects.InfoObject> list = this.CreateObjectsFromClipboard(rowClipboardData);
            bool keepContent = false;
            // A merged section with more than 12 columns needs confirmation: 13 prompts, 12 does
            // not. Yes sets keepContent, which is passed to MergeSectionColumns. No releases the
            // sources of every rebuilt object and cancels the paste.
            if (this.PageFacade.GetMergedColumnsCount(num, rowClipboardData.ColumnsWidth) > 12)
            {
                keepContent = (ImageHelpers.ShowMessage(ControlLocalizer.Translate("The resulting section will exceed the maximum number of columns. Would you like to attach the contents of the cells to the cells to the left?"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes);
                if (!keepContent)
                {
                    foreach (NorroTor.BL.Project.Objects.InfoObject current in list)
                    {
                        current.RemoveSources();
                    }
                    return;
                }
            }
            foreach (NorroTor.BL.Project.Objects.InfoObject current2 in list)
            {
                // One HTMLCode object for which CheckSameDestinationAttachment returns true
                // cancels the whole paste. Sources are then released for every object in the list,
                // including ones already given OnParentSet.
                if (current2.InfoObjectType == NorroTor.BL.Project.Helpers.PageObjectType.HTMLCode && (current2 as NorroTor.BL.Project.Objects.ObjectHTMLCode).CheckSameDestinationAttachment())
                {
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate("You can only have one HTML element that attaches to a specific file. Please reduce the number of HTML elements or make redirections or external links to attach to the first one."), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    foreach (NorroTor.BL.Project.Objects.InfoObject current3 in list)
                    {
                        current3.RemoveSources();
                    }
                    return;
                }
                // Every object has OnParentSet(null) called on it before it is merged and added.
                current2.OnParentSet(null);
            }
            // If the merge fails, no row is added and the rebuilt objects release their sources.
            if (!this.PageFacade.MergeSectionColumns(num, rowClipboardData.ColumnsWidth, list, keepContent))
            {
                foreach (NorroTor.BL.Project.Objects.InfoObject current4 in list)
                {
                    current4.RemoveSources();
                }
                return;
            }
            // For example, with row 2 selected the new row is 3, and every pasted object gets
            // StartRow 3 and NumRows 1.
            int num3 = num2 + 1;
            this.PageFacade.AddRow(num, num3);
            NorroTor.BL.Project.Objects.InfoObject infoObject = null;
            foreach (NorroTor.BL.Project.Objects.InfoObject current5 in list)
            {
                current5.StartRow = num3;
                current5.NumRows = 1;
                // Each anchor passes through AnchorUsers.GetUniqueName before the object is added.
                current5.Anchor = this.PageFacade.AnchorUsers.GetUniqueName(current5.Anchor, null);
                // The object returned by AddObject is the one that gets the Pasted flag and may
                // become the selection, rather than the list entry passed in.
                NorroTor.BL.Project.Objects.InfoObject infoObject2 = this.PageFacade.AddObject(num, current5, 0);
                if (infoObject2 is NorroTor.BL.Project.Objects.ObjectText)
                {
                    (infoObject2 as NorroTor.BL.Project.Objects.ObjectText).Pasted = true;
                }
                if (infoObject2 is NorroTor.BL.Project.Objects.ObjectTable)
                {
                    (infoObject2 as NorroTor.BL.Project.Objects.ObjectTable).Pasted = true;
                }
                // The first object added becomes the selection after the paste.
                if (infoObject == null)
                {
                    infoObject = infoObject2;
                }
            }
            // Widths are updated once, after all objects have been added.
            this.PageFacade.UpdateWidths(num);
            this.selectedSectionIndex = num;
            this.selectedRow = num3;
            this.selectedColumn = 0;
            // With an object added, both the selected index and the column come from that object.
            // Otherwise the selection is the new row's column 0 with no object.
            if (infoObject != null)
            {
                this.selection.Index = this.PageFacade.Objects.IndexOf(infoObject);
                this.selectedColumn = infoObject.StartColumn;
            }
            else
            {
                this.selection.Index = -1;
            }
            this.SetActiveSection(num);
            this.RenderGrid();
            this.UpdateSelectionBounds();
            this.UpdateSelectionHandles(this.selection.Index != -1, true);
            this.NotifyPluginChanged();
        }
        catch
        {
            // Any exception from reading, rebuilding, merging or adding ends in this single
            // generic message.
            ImageHelpers.ShowMessage(ControlLocalizer.Translate("Failed to paste the row."), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// The section comes from the selected object when there is one. Otherwise it comes from
    /// selectedSectionIndex, but only if a cell (column and row) is selected. Returns true only for
    /// an index inside Sections, and false on an empty or missing page.
    /// </summary>
    private bool TryGetSelectedSection(out int sectionIndex)
    {
        sectionIndex = -1;
        if (this.PageFacade == null || this.PageFacade.Sections == null || this.PageFacade.Sections.Count == 0)
        {
            return false;
        }
        if (this.selection.Index != -1)
        {
            sectionIndex = this.GetObjectSectionIndex(this.selection.Index);
        }
        else if (this.selectedColumn != -1 && this.selectedRow != -1)
        {
            sectionIndex = this.selectedSectionIndex;
        }
        return sectionIndex >= 0 && sectionIndex < this.PageFacade.Sections.Count;
    }

    /// <summary>
    /// The section counterpart of CopyRows. It needs FallbackSerializer and a selected section,
    /// clones the section and its leaf section format, and stores the XML under
    /// LocalizedKeySeptenary.
    /// </summary>
    private bool CopySection()
    {
        if (FallbackSerializer == null || !this.TryGetSelectedSection(out int num))
        {
            return false;
        }
        NorroTor.BL.Project.SiteElements.PageSection pageSection = null;
        NorroTor.BL.Project.SectionFormats.SectionFormat sectionFormat = null;
        bool result;
        try
        {
            pageSection = (this.PageFacade.Sections[num].Clone() as NorroTor.BL.Project.SiteElements.PageSection);
            foreach (NorroTor.BL.Project.Objects.InfoObject current in pageSection.Objects)
            {
                current.RemoveFGs(true);
            }
            // Uses the format leaf that belongs to this section index, cloned so RemoveFGs does
            // not change the page's format.
            sectionFormat = (this.PageFacade.SectionFormats.GetSectionFormatLeafBySection(num).Clone() as NorroTor.BL.Project.SectionFormats.SectionFormat);
            sectionFormat.RemoveFGs(true);
            GridPageEditor.SectionClipboardData value = new GridPageEditor.SectionClipboardData
            {
                Section = new ClipboardSerializer<NorroTor.BL.Project.SiteElements.PageSection>.ClipboardPair(NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager, pageSection),
                SectionFormat = new ClipboardSerializer<NorroTor.BL.Project.SectionFormats.SectionFormat>.ClipboardPair(NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager, sectionFormat)
            };
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            using (System.IO.StringWriter textWriter = new System.IO.StringWriter(stringBuilder))
            {
                this.GetSectionXmlSerializer().Serialize(textWriter, value);
            }
            this.ViewStateTracker.SetData(this.LocalizedKeySeptenary, stringBuilder.ToString());
            result = true;
        }
        catch
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate("Failed to copy the section."), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            result = false;
        }
        finally
        {
            // The null checks are needed because an exception can happen before either clone is
            // assigned. The finally block then releases sources on whatever clones exist.
            if (pageSection != null)
            {
                foreach (NorroTor.BL.Project.Objects.InfoObject current2 in pageSection.Objects)
                {
                    current2.RemoveSources();
                }
            }
            if (sectionFormat != null)
            {
                sectionFormat.RemoveSources();
            }
        }
        return result;
    }

    /// <summary>
    /// Checks each anchor against a running list that starts as the page's objects. Each object is
    /// added to that list after it is renamed, so later objects in the same section are also
    /// checked against the earlier ones' new names.
    /// </summary>
    private void AdoptSectionObjects(NorroTor.BL.Project.SiteElements.PageSection section)
    {
        List<NorroTor.BL.Project.Objects.InfoObject> list = new List<NorroTor.BL.Project.Objects.InfoObject>(this.PageFacade.Objects);
        foreach (NorroTor.BL.Project.Objects.InfoObject current in section.Objects)
        {
            current.OnParentSet(null);
            current.Anchor = new NorroTor.BL.Project.Helpers.AnchorUsersCollection(list).GetUniqueName(current.Anchor, null);
            list.Add(current);
        }
    }

    /// <summary>
    /// Works as a cut like OnDeleteRowClick. It refuses to delete when only one section remains and
    /// stops if CopySection fails.
    /// </summary>
    private void OnDeleteSectionClick(object sender, System.EventArgs e)
    {
        if (!this.TryGetSelectedSection(out int num) || this.PageFacade.Sections.Count <= 1)
        {
            return;
        }
        if (!this.CopySection())
        {
            return;
        }
        foreach (NorroTor.BL.Project.Objects.InfoObject key in this.PageFacade.Sections[num].Objects)
        {
            this.imageCache.Remove(key, null, delegate(System.Drawing.Image image)
            {
                image.Dispose();
            });
        }
        if (!this.PageFacade.RemoveSection(num))
        {
            return;
        }
        // Clamps the index so the selection falls on the new last section when the removed one was
        // last.
        num = System.Math.Min(num, this.PageFacade.Sections.Count - 1);
        this.selection.Index = -1;
        this.selection.Bounds = new System.Drawing.Rectangle();
        this.selectedSectionIndex = num;
        this.selectedColumn = -1;
        this.selectedRow = -1;
        this.SetActiveSection(num);
        this.RenderGrid();
        this.UpdateSelectionHandles(false, false);
        this.NotifyPluginChanged();
    }

    /// <summary>
    /// Forwards to DeleteRowsState.RaiseEvent under RunUndoable, with the same packing pattern as
    /// OnCopyRowsRequested.
    /// </summary>
    private void OnSectionActionRequested(object sender, System.EventArgs e)
    {
        DeleteRowsState state = new DeleteRowsState();
        state.Owner = this;
        state.Sender = sender;
        state.Args = e;
        this.RunUndoable(new System.Action(state.RaiseEvent));
    }

    /// <summary>
    /// Forwards to EventForwarderSeven.Invoke under RunUndoable.
    /// </summary>
    private void OnTableActionRequested(object sender, System.EventArgs e)
    {
        EventForwarderSeven state = new EventForwarderSeven();
        state.owner = this;
        state.sender = sender;
        state.eventArgs = e;
        this.RunUndoable(new System.Action(state.Invoke));
    }

    /// <summary>
    /// Deletes without copying to the clipboard. It asks for confirmation only when the section
    /// holds objects, so an empty section is removed at once. It also refuses when only one section
    /// remains.
    /// </summary>
    private void OnDeleteSectionWithPrompt(object sender, System.EventArgs e)
    {
        if (!this.TryGetSelectedSection(out int num) || this.PageFacade.Sections.Count <= 1)
        {
            return;
        }
        NorroTor.BL.Project.SiteElements.PageSection pageSection = this.PageFacade.Sections[num];
        if (pageSection.Objects.Count > 0 && ImageHelpers.ShowMessage(ControlLocalizer.Translate("This section contains elements, are you sure you want to remove it?"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
        {
            return;
        }
        foreach (NorroTor.BL.Project.Objects.InfoObject key in pageSection.Objects)
        {
            this.imageCache.Remove(key, null, delegate(System.Drawing.Image image)
            {
                image.Dispose();
            });
        }
        if (!this.PageFacade.RemoveSection(num))
        {
            return;
        }
        num = System.Math.Min(num, this.PageFacade.Sections.Count - 1);
        this.selection.Index = -1;
        this.selection.Bounds = new System.Drawing.Rectangle();
        this.selectedSectionIndex = num;
        this.selectedColumn = -1;
        this.selectedRow = -1;
        this.SetActiveSection(num);
        this.RenderGrid();
        this.UpdateSelectionHandles(false, false);
        this.NotifyPluginChanged();
    }

    /// <summary>
    /// Forwards to DeleteSectionState.Invoke under RunUndoable.
    /// </summary>
    private void OnSectionActionInvoked(object sender, System.EventArgs e)
    {
        DeleteSectionState state = new DeleteSectionState();
        state.owner = this;
        state.sender = sender;
        state.eventArgs = e;
        this.RunUndoable(new System.Action(state.Invoke));
    }

    /// <summary>
    /// columnPercentages holds the left edge of each column as a percentage, and PendingIndex
    /// scales percentages into the values shown to the user. The three values are the current width
    /// of the column left of the hovered handle, a minimum of 8% and a maximum that leaves 8% for
    /// the next column. For example, with edges [0,25,50,75], handle 2 and PendingIndex 1000:
    /// current (50-25)*10 = 250, minimum 80, maximum (75-8-25)*10 = 420.
    /// </summary>
    private void OnColumnResizeRequested(object sender, System.EventArgs e)
    {
        int num = (int)System.Math.Round((double)((this.columnPercentages[this.HoveredHandleIndex] - this.columnPercentages[this.HoveredHandleIndex - 1]) * (float)this.PendingIndex / 100f));
        // 8 * PendingIndex / 100 is integer division and truncates before Math.Round sees it. For
        // example, 1010 gives 80, not 80.8.
        int num2 = (int)System.Math.Round((decimal)(8 * this.PendingIndex / 100));
        int num3 = (int)System.Math.Round((double)((((this.HoveredHandleIndex + 1 == this.columnPercentages.Length) ? 100f : this.columnPercentages[this.HoveredHandleIndex + 1]) - 8f - this.columnPercentages[this.HoveredHandleIndex - 1]) * (float)this.PendingIndex / 100f));
        int v = ImageHelpers.ShowNumberInput(ControlLocalizer.Translate("Column resize"), num, num2, num3);
        // Any returned value below the minimum leaves the columns unchanged. Otherwise the handle
        // moves to the previous edge plus the value converted back to percent. For example, 300
        // with PendingIndex 1000 gives 25 + 30 = 55.
        if (v > num2 - 1)
        {
            this.columnPercentages[this.HoveredHandleIndex] = this.columnPercentages[this.HoveredHandleIndex - 1] + (float)v * 100f / (float)this.PendingIndex;
            this.QueueDeferredRefresh();
            this.RenderGrid();
            // Column edges moved, so the selected object's bounds are recomputed before its
            // handles are shown again.
            if (this.selection.Index != -1)
            {
                this.selection.Bounds = this.GetObjectBounds(this.PageFacade.Objects[this.selection.Index]);
                this.UpdateSelectionHandles(true, true);
                return;
            }
            this.UpdateSelectionHandles(false, false);
        }
    }

    /// <summary>
    /// Forwards to EventForwarderTwelve.Invoke under RunUndoable.
    /// </summary>
    private void OnRowActionInvoked(object sender, System.EventArgs e)
    {
        EventForwarderTwelve state = new EventForwarderTwelve();
        state.owner = this;
        state.sender = sender;
        state.eventArgs = e;
        this.RunUndoable(new System.Action(state.Invoke));
    }

    /// <summary>
    /// After confirmation, resets to equal-width columns. n edges become i*100/n, so 4 columns get
    /// edges 0, 25, 50 and 75.
    /// </summary>
    private void OnResetColumnWidths(object sender, System.EventArgs e)
    {
        if (ImageHelpers.ShowMessage(ControlLocalizer.Translate("This will remove all your changes and resize the columns. Are you sure you want to continue?"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
        {
            return;
        }
        this.columnPercentages = new float[this.columnPercentages.Length];
        for (int i = 0; i < this.columnPercentages.Length; i++)
        {
            this.columnPercentages[i] = (float)i * 100f / (float)this.columnPercentages.Length;
        }
        this.QueueDeferredRefresh();
        this.UpdateSelectionHandles(false, false);
        this.RenderGrid();
        // Rendering happens before the selected object's bounds are recomputed from the new edges.
        if (this.selection.Index != -1)
        {
            this.selection.Bounds = this.GetObjectBounds(this.PageFacade.Objects[this.selection.Index]);
            this.UpdateSelectionHandles(true, true);
        }
    }

    /// <summary>
    /// Starts dragging a toolbar item. The item's image becomes the cursor, any cell selection is
    /// cleared, the item's object factory is stored and the mouse is captured on EditorSurface.
    /// Items with no image are ignored.
    /// </summary>
    private void OnDragItemStarted(object sender, PluginAppsControl.ObjectSelectedEventArgs e)
    {
        if (!this.IsToolbarEnabled || e.GetImage() == null)
        {
            return;
        }
        System.IntPtr hicon;
        using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(e.GetImage()))
        {
            if (bitmap == null)
            {
                return;
            }
            // The icon handle is taken while the bitmap is alive. The Cursor is built from that
            // handle after the bitmap is disposed.
            hicon = bitmap.GetHicon();
        }
        System.Windows.Forms.Cursor cursor = new System.Windows.Forms.Cursor(hicon);
        this.Cursor = cursor;
        this.selectedColumn = (this.selectedRow = -1);
        this.ColumnSpan = (this.ColumnSpan = -1);
        this.objectFactory = e.GetObjectFactory();
        if (this.selection.Index != -1)
        {
            this.UpdateSelectionHandles(false, true);
        }
        this.EditorSurface.Capture = true;
    }

    /// <summary>
    /// Needs a selected object and an enabled toolbar. Plugin-app objects go through availability,
    /// update and install checks before selection, unless auto-update is disabled in the debug
    /// configuration.
    /// </summary>
    private void OnObjectDoubleClick(object sender, System.EventArgs e)
    {
        if (this.selection.Index == -1 || !this.IsToolbarEnabled)
        {
            return;
        }
        this.PageFacade.SelectedObject = this.PageFacade.Objects[this.selection.Index];
        this.DragStartPoint = new System.Drawing.Point();
        NorroTor.BL.Core.Settings.DebugConfiguration debugConfiguration = NorroTor.BL.Core.BLManager.GetInstance().DebugConfiguration;
        NorroTor.BL.Project.Objects.ObjectPluginApp objectPluginApp = this.PageFacade.SelectedObject as NorroTor.BL.Project.Objects.ObjectPluginApp;
        if (!debugConfiguration.DisablePluginAppAutoUpdate && objectPluginApp != null)
        {
            // An unavailable app stops the double-click entirely.
            if (!this.PluginApps.IsAppAvailable(objectPluginApp.UUID))
            {
                return;
            }
            if (this.PluginApps.IsAppInstalled(objectPluginApp.UUID))
            {
                // An installed app with an update starts the update and returns. Selection then
                // happens in OnPluginAppOperationCompleted.
                if (this.PluginApps.IsUpdateAvailable(objectPluginApp.UUID))
                {
                    this.UpdatePluginApp(objectPluginApp.UUID, objectPluginApp.GetLocalizedName(true));
                    return;
                }
            }
            else if (this.PluginApps.ConnectionAvailable && !this.PluginApps.IsAppLicenced(objectPluginApp.UUID))
            {
                // An unlicensed app with a connection needs the install dialog. Cancelling stops,
                // while OK continues to selection without calling InstallPluginApp here.
                PluginInstallDialog installDialog = new PluginInstallDialog(objectPluginApp.UUID);
                if (installDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            else if (this.PluginApps.ConnectionAvailable && !this.PluginApps.IsAppInstalled(objectPluginApp.UUID))
            {
                // A licensed but uninstalled app with a connection starts the download and
                // returns, leaving selection to OnPluginAppOperationCompleted.
                this.InstallPluginApp(objectPluginApp.UUID, objectPluginApp.GetLocalizedName(true));
                return;
            }
        }
        // In debug mode a plugin-app object is rebuilt against its local version first. Any
        // exception is logged and selection is skipped.
        if (debugConfiguration.DebugMode && objectPluginApp != null)
        {
            try
            {
                NorroTor.BL.Project.Common.PluginApps.Descriptors.FullAppDescriptor fullAppDescriptor = this.PluginApps.GetFullAppDescriptor(objectPluginApp.UUID, delegate(NorroTor.BL.Core.Libraries.PluginApps.Exceptions.PluginAppVersionException exception)
                {
                    NorroTor.Core.Helpers.Log.Add(exception, NorroTor.Core.Helpers.Log.LogLevel.Error);
                });
                objectPluginApp.RebuildIfNewVersion(fullAppDescriptor.LocalVersion, true);
            }
            catch (System.Exception ex)
            {
                NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
                return;
            }
        }
        this.SelectCurrentObject();
    }

    /// <summary>
    /// Requires a valid selection.Index. Makes the selected object the project's current object and
    /// asks the page state which pane shows it. The result of RaisePaneRequested is stored in
    /// PreviewPending, and when it is true the project is marked modified.
    /// </summary>
    private void SelectCurrentObject()
    {
        NorroTor.BL.Core.Providers.ProjectProvider.Project.SetCurrentObject(this.PageFacade.Objects[this.selection.Index]);
        NorroTor.UI.PaneEnum paneEnum = this.GetCurrentPageState().PaneForObject(this.PageFacade.Objects[this.selection.Index]);
        this.PreviewPending = this.RaisePaneRequested(paneEnum);
        if (this.PreviewPending)
        {
            this.GetBusinessManager().CurrentProject.IsModified = true;
        }
    }

    /// <summary>
    /// Shows a progress dialog and disables the control before starting the update on a background
    /// task. OnPluginAppOperationCompleted is the method here that re-enables the control and
    /// closes this dialog.
    /// </summary>
    private void UpdatePluginApp(string appId, string appName)
    {
        StateUpdateClosure closure = new StateUpdateClosure();
        closure.Owner = this;
        closure.SourceId = appId;
        this.PreviewHost = new ProgressDialog(this);
        this.PreviewHost.Show(this);
        this.Enabled = false;
        this.PreviewHost.SetMessage(string.Format(ControlLocalizer.Translate("Installing {0}..."), appName));
        System.Threading.Tasks.Task.Factory.StartNew(new System.Action(closure.RunUpdate));
    }

    /// <summary>
    /// The same pattern as UpdatePluginApp, with InstallPluginAppState.Install running on the
    /// background task.
    /// </summary>
    private void InstallPluginApp(string appId, string appName)
    {
        InstallPluginAppState state = new InstallPluginAppState();
        state.owner = this;
        state.appId = appId;
        this.PreviewHost = new ProgressDialog(this);
        this.PreviewHost.Show(this);
        this.Enabled = false;
        this.PreviewHost.SetMessage(string.Format(ControlLocalizer.Translate("Downloading {0}..."), appName));
        System.Threading.Tasks.Task.Factory.StartNew(new System.Action(state.Install));
    }

    /// <summary>
    /// Reports progress out of 100 and does nothing when no progress dialog exists.
    /// </summary>
    private void ReportProgress(int progress)
    {
        if (this.PreviewHost != null)
        {
            this.PreviewHost.ReportProgress(progress, 100);
        }
    }

    /// <summary>
    /// May be called from a worker thread. In that case it re-invokes itself on the UI thread
    /// through InvokeSafely and returns. On the UI thread it re-enables the control and closes the
    /// dialog, then either reports the error or selects the object at the current selection.Index.
    /// </summary>
    private void OnPluginAppOperationCompleted(string appId, bool succeeded, byte[] data, System.Exception error)
    {
        if (this.InvokeRequired)
        {
            ImageHelpers.InvokeSafely(this, delegate()
            {
                this.OnPluginAppOperationCompleted(appId, succeeded, data, error);
            });
            return;
        }
        this.Enabled = true;
        if (this.PreviewHost != null)
        {
            this.PreviewHost.CloseDialog();
        }
        if (error != null)
        {
            ImageHelpers.HandleException(error, this);
            return;
        }
        this.SelectCurrentObject();
    }

    /// <summary>
    /// Returns false for a null serializer, a missing key, or any exception thrown by Exists.
    /// </summary>
    private bool CanPasteClipboard<T>(ClipboardSerializer<T> serializer, string key) where T : NorroTor.BL.Project.Interfaces.IStateful<T>, System.ICloneable
    {
        if (serializer == null)
        {
            return false;
        }
        try
        {
            if (!serializer.Exists(key))
            {
                return false;
            }
        }
        catch
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// The single-pair form of CreateObjectsFromClipboard. It returns default(T) for a null pair or
    /// state, or when creation yields null, and otherwise returns a clone. The pair is removed from
    /// ExtraSourceProviders in finally on every path, including the early return.
    /// </summary>
    private T RestoreFromClipboard<T>(ClipboardSerializer<T>.ClipboardPair pair) where T : NorroTor.BL.Project.Interfaces.IStateful<T>, System.ICloneable
    {
        if (pair == null || pair.PastedElementState == null)
        {
            return default(T);
        }
        NorroTor.BL.Core.FileCreation.Sources.SourcesManager sourcesManager = NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager;
        T result;
        try
        {
            sourcesManager.ExtraSourceProviders.Add(pair);
            T t = pair.PastedElementState.CreateObject();
            if (t == null)
            {
                return default(T);
            }
            result = (T)t.Clone();
        }
        finally
        {
            sourcesManager.ExtraSourceProviders.Remove(pair);
        }
        return result;
    }

    /// <summary>
    /// Returns false for a null store, no data under the key, or any exception thrown by HasData.
    /// </summary>
    private bool CanReadClipboard(ClipboardStore store, string key)
    {
        if (store == null)
        {
            return false;
        }
        try
        {
            if (!store.HasData(key))
            {
                return false;
            }
        }
        catch
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Each shape is drawn twice, first with a solid white pen and then a dashed dark pen, so the
    /// gaps in the dashes show white. Both SelectionBounds and PointerLocation count as empty at
    /// their default values, so a pointer at (0,0) draws no line.
    /// </summary>
    private void OnPaintSelection(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.White))
        {
            using (System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(66, 51, 40)))
            {
                pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                if (!this.SelectionBounds.IsEmpty)
                {
                    e.Graphics.DrawRectangle(pen, this.SelectionBounds);
                    e.Graphics.DrawRectangle(pen2, this.SelectionBounds);
                }
                if (!this.PointerLocation.IsEmpty)
                {
                    // The vertical line runs from the top of the surface down to the pointer's Y
                    // at the pointer's X.
                    e.Graphics.DrawLine(pen, this.PointerLocation.X, 0, this.PointerLocation.X, this.PointerLocation.Y);
                    e.Graphics.DrawLine(pen2, this.PointerLocation.X, 0, this.PointerLocation.X, this.PointerLocation.Y);
                }
            }
        }
    }
}
