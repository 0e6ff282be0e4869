/*
 * Hosts a template editor with three section buttons and a breakpoint ruler, and keeps the three
 * in sync: clicks on the buttons or ruler drive the editor, and the editor's own section and
 * breakpoint changes flow back to the buttons and ruler. Two guard flags stop these updates from
 * echoing back into the editor. The pane confirms all template objects before showing them, and
 * copies the editor's section collections back into the edited value on close. GetState captures
 * section, breakpoint and selected object IDs, which ApplyState restores. The restored selection
 * is applied on the next MovePrevious, which also attaches the project and unsuppresses the
 * editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.States;
using NorroTor.UI;
using static PaneManager;

public sealed class TemplateGraphicsPane : TemplateObjectsFacadeHost
{
    /// <summary>
    /// Set by ApplyState so the next MovePrevious skips confirming objects; LoadAsync clears it
    /// again.
    /// </summary>
    private bool stateApplied;
    /// <summary>
    /// True while the editor's own change is being mirrored into the ruler or buttons, so their
    /// handlers do not push it back into the editor.
    /// </summary>
    private bool viewModeChanged;
    /// <summary>
    /// True only while ApplyState selects a breakpoint, so the ruler handler ignores that
    /// selection.
    /// </summary>
    private bool lateApplying;
    /// <summary>
    /// Stays true until the first object activation; until then an ApplicationReady navigation also
    /// confirms all objects.
    /// </summary>
    private bool loading = true;
    /// <summary>
    /// ID of the object last activated in the editor, made the project's current object when the
    /// pane closes.
    /// </summary>
    private string selectedObjectIdOnLateApply;
    /// <summary>
    /// Object IDs from a restored state; MovePrevious selects the first object in the active
    /// section whose ID is listed here.
    /// </summary>
    private List<string> selectedObjectIdsOnLateApply;
    /// <summary>
    /// The section buttons in display order, each tagged with the section it selects.
    /// </summary>
    private List<ImageButton> sectionOptions;

    private IContainer components;
    private ToolStripButton toolStripButton;
    private ImageButton ssSection2;
    private ImageButton ssSection1;
    private ImageButton ssSection3;
    private BreakPointRuler ssSectionSelector;
    private TemplateEditor pPreview;

    public TemplateGraphicsPane()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998632296));

        sectionOptions = new List<ImageButton> { ssSection1, ssSection2, ssSection3 };
        ssSection1.Tag = TemplateSection.Section1;
        ssSection2.Tag = TemplateSection.Section2;
        ssSection3.Tag = TemplateSection.Footer;
        pPreview.Sections = new List<TemplateSection> { TemplateSection.Section1, TemplateSection.Section2, TemplateSection.Footer };
        // Suppressed until MovePrevious has attached the project and loaded a section.
        pPreview.SetSuppressed(true);
        // The editor starts on the section whose button is checked, the first.
        pPreview.ActiveSection = (TemplateSection)ssSection1.Tag;
        pPreview.AddItemActivated(new TemplateEditor.ItemActivatedHandler(pPreview_ObjectSelected));
        pPreview.AddSectionChanged(new TemplateEditor.ResizeHandler(pPreview_SectionChanged));
        pPreview.AddBreakPointChanged(new TemplateEditor.BreakPointChangedHandler(pPreview_BreakPointChanged));
        selectedObjectIdsOnLateApply = new List<string>();
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.GeneralEditTemplateGraphics;
    }

    /// <summary>
    /// Restores a state built by GetState: section, checked button and ruler breakpoint are set at
    /// once, while the object selection is only queued for the next MovePrevious.
    /// </summary>
    public static TemplateGraphicsPane ApplyState(TemplateGraphicsPane pane, BreakPointEditState state)
    {
        pane.stateApplied = true;
        pane.lateApplying = true;
        pane.pPreview.ActiveSection = state.section;
        foreach (ImageButton button in pane.sectionOptions)
        {
            button.Checked = (TemplateSection)button.Tag == state.section;
        }
        // lateApplying is still true here, so if this raises the ruler's change event the handler
        // returns without touching the editor.
        pane.ssSectionSelector.SelectBreakPoint(state.GetBreakPoint());
        pane.selectedObjectIdsOnLateApply.AddRange(state.pendingNames);
        pane.lateApplying = false;
        return pane;
    }

    public void SelectSection(TemplateSection section, BreakPoint breakPoint)
    {
        pPreview.ActiveSection = section;
        ssSectionSelector.SelectBreakPoint(breakPoint);
    }

    public override void MoveNext()
    {
        base.MoveNext();
        SetIsDraft(true);
        // Without responsive mode the ruler is hidden and the editor takes its space: with the
        // designer's 100-pixel ruler, the editor moves from x 135 to 35 and widens from 913 to
        // 1013.
        if (!GetBusinessManager().CurrentProject.ResponsiveEnabled)
        {
            int rulerWidth = ssSectionSelector.Width;
            ssSectionSelector.Visible = false;
            pPreview.Location = new Point(pPreview.Location.X - rulerWidth, pPreview.Location.Y);
            pPreview.Width += rulerWidth;
        }
        pPreview.ApplyLocalizedTexts();
    }

    public override bool IsValid()
    {
        return base.IsValid();
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.TemplateStyles;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.TemplateStyles;
    }

    public override bool ValidateRequest(PaneNavigation toggleType)
    {
        // Confirmation runs on every pane entry, but on ApplicationReady only before any object
        // has been activated.
        if (toggleType == PaneNavigation.PaneEnter || (toggleType == PaneNavigation.ApplicationReady && loading))
        {
            ConfirmedCurrentPreview();
        }

        if (base.ValidateRequest(toggleType))
        {
            // Saves the preview panel's expanded state once navigation is allowed; Refresh2
            // restores it.
            GetBusinessManager().GlobalSettings.ShowTemplateObjectPreview = pPreview.IsPanelExpanded;
            return true;
        }

        return false;
    }

    public override void ApplyChanges(PaneNavigation toggleType)
    {
        pPreview.DetachProject();
        base.ApplyChanges(toggleType);
    }

    public override async Task LoadAsync()
    {
        await base.LoadAsync();

        // Cleared before MovePrevious, so a load always confirms every object.
        stateApplied = false;
        ImageHelpers.InvokeSafely(this, () => MovePrevious());
    }

    public override void MovePrevious()
    {
        base.MovePrevious();

        // A state applied by ApplyState skips confirmation.
        if (!stateApplied)
        {
            ConfirmedCurrentPreview();
        }

        pPreview.ActiveBreakPoint = ssSectionSelector.GetSelectedBreakPoint();
        LoadTemplate(ssSectionSelector.GetSelectedBreakPoint(), pPreview.ActiveSection);
        pPreview.CollectionsFacade = GetValue();

        // Only one object is selected: the loop stops at the first match in the active section,
        // even when several IDs are queued.
        if (selectedObjectIdsOnLateApply.Count > 0)
        {
            foreach (TemplateObject obj in GetValue().ObjectsCollection[pPreview.ActiveSection])
            {
                if (selectedObjectIdsOnLateApply.Contains(obj.ID))
                {
                    pPreview.Selection = new TemplateObjectSelection(obj);
                    break;
                }
            }
        }

        // Attaching, layout and unsuppressing come last, after the facade and selection are set,
        // and ReloadSection then redraws.
        pPreview.AttachProject();
        pPreview.LayoutPanels();
        pPreview.SetSuppressed(false);
        pPreview.ReloadSection();
    }

    private void LoadTemplate(BreakPoint breakPoint, TemplateSection section)
    {
    }

    public override bool CanClose()
    {
        if (GetValue() != null)
        {
            // The editor's collections for all three sections replace the value's, so edits made
            // in the editor are kept on close.
            GetValue().ObjectsCollection[TemplateSection.Section1] = pPreview.CollectionsFacade.ObjectsCollection[TemplateSection.Section1];
            GetValue().ObjectsCollection[TemplateSection.Section2] = pPreview.CollectionsFacade.ObjectsCollection[TemplateSection.Section2];
            GetValue().ObjectsCollection[TemplateSection.Footer] = pPreview.CollectionsFacade.ObjectsCollection[TemplateSection.Footer];
        }

        if (base.CanClose())
        {
            // When an object was activated in the editor, it is looked up by ID in the active
            // section of the project model and made current; a missing section or ID leaves the
            // current object unchanged.
            if (!string.IsNullOrEmpty(selectedObjectIdOnLateApply))
            {
                if (ProjectProvider.Project.Model.ObjectsCollection.ContainsKey(pPreview.ActiveSection))
                {
                    TemplateObject obj = ProjectProvider.Project.Model.ObjectsCollection[pPreview.ActiveSection].GetByInfoObjectId(selectedObjectIdOnLateApply);
                    if (obj != null)
                    {
                        ProjectProvider.Project.SetCurrentObject(obj);
                    }
                }
            }
            return true;
        }

        // Closing was refused, so the editor is unsuppressed to stay usable on this pane.
        pPreview.SetSuppressed(false);
        return false;
    }

    public override void Activate()
    {
        // Image refresh is skipped only when the debug configuration sets
        // DisablePluginAppAutoUpdate.
        if (!BLManager.GetInstance().DebugConfiguration.DisablePluginAppAutoUpdate)
        {
            pPreview.RefreshImages();
        }
        base.Activate();
        pPreview.CollectionsFacade = GetValue();
    }

    public override void Refresh2()
    {
        base.Refresh2();
        pPreview.IsPanelExpanded = GetBusinessManager().GlobalSettings.ShowTemplateObjectPreview;
    }

    private void pPreview_BreakPointChanged(object sender, TemplateEditor.BreakPointEventArgs e)
    {
        // The flag makes ssSectionSelector_BreakPointChanged ignore this selection, avoiding an
        // echo back into the editor.
        viewModeChanged = true;
        ssSectionSelector.SelectBreakPoint(e.GetBreakPoint());
        viewModeChanged = false;
    }

    private void pPreview_SectionChanged(object sender, TemplateEditor.SectionEventArgs e)
    {
        viewModeChanged = true;
        // Checks only the button whose tag matches the editor's new section; the flag blocks
        // ssSection_MouseDown meanwhile.
        foreach (ImageButton button in sectionOptions)
        {
            button.Checked = (TemplateSection)button.Tag == e.GetSection();
        }
        viewModeChanged = false;
    }

    private void pPreview_ObjectSelected(object sender, TemplateEditor.ObjectActivatedEventArgs e)
    {
        selectedObjectIdOnLateApply = e.GetObjectId();
        loading = false;
        // The current page state maps the activated object's type to a pane; if that request is
        // accepted the editor is suppressed.
        PaneEnum pane = GetCurrentPageState().PaneForObject(e.GetObjectType());
        if (RaisePaneRequested(pane))
        {
            pPreview.SetSuppressed(true);
        }
    }

    public override void HandleKeyDown(KeyEventArgs e)
    {
        pPreview.OnEditorKeyDown(null, e);
    }

    private void ssSectionSelector_BreakPointChanged(object sender, BreakPointChangeEventArgs e)
    {
        // Changes made while mirroring the editor or applying a state are ignored; otherwise the
        // first breakpoint of the change becomes the editor's.
        if (viewModeChanged || lateApplying)
        {
            return;
        }

        LoadTemplate(e.GetFirstBreakPoint(), pPreview.ActiveSection);
        pPreview.ActiveBreakPoint = e.GetFirstBreakPoint();
    }

    private void ssSection_MouseDown(object sender, MouseEventArgs e)
    {
        if (viewModeChanged)
        {
            return;
        }

        // The sender's tag, set in the constructor, names the section to show.
        pPreview.ActiveSection = (TemplateSection)(sender as ImageButton).Tag;
    }

    private void ConfirmedCurrentPreview()
    {
        // Walks every section's collection and confirms each object not yet confirmed.
        foreach (TemplateObjectsCollection templateCol in GetValue().ObjectsCollection.Values)
        {
            foreach (TemplateObject obj in templateCol)
            {
                if (!obj.Confirmed)
                {
                    obj.Confirm();
                }
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Captures what ApplyState restores: the editor's breakpoint and section, and the IDs of all
    /// selected objects as pending names.
    /// </summary>
    public override State<IPageEditorState> GetState()
    {
        BreakPointEditState result = new BreakPointEditState();
        result.SetBreakPoint(pPreview.ActiveBreakPoint);
        result.section = pPreview.ActiveSection;
        foreach (TemplateObject obj in pPreview.Selection)
        {
            result.pendingNames.Add(obj.ID);
        }
        return result;
    }

    /// <summary>
    /// Builds the controls: the ruler sits at the left, the three 156-pixel section buttons sit
    /// side by side across the top, and the editor fills the rest; the closing SetChildIndex calls
    /// bring ssSection1 to the front.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        toolStripButton = new ToolStripButton();
        ssSectionSelector = new BreakPointRuler(components);
        ssSection2 = new ImageButton();
        ssSection1 = new ImageButton();
        ssSection3 = new ImageButton();
        pPreview = new TemplateEditor();
        SuspendLayout();

        Caption.Location = new Point(958, 12);
        StatusLabel.Location = new Point(958, 29);

        toolStripButton.Name = StringResolver.GetString(1998629938);
        toolStripButton.Size = new Size(23, 23);

        ssSectionSelector.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        ssSectionSelector.BackColor = Color.FromArgb(249, 249, 249);
        ssSectionSelector.SetMinimumGap(2);
        ssSectionSelector.SetLabelX(40);
        ssSectionSelector.Location = new Point(14, 46);
        ssSectionSelector.Margin = new Padding(0);
        ssSectionSelector.SetMinimumSegment(30);
        ssSectionSelector.MinimumSize = new Size(100, 450);
        ssSectionSelector.Name = StringResolver.GetString(1999055849);
        ssSectionSelector.SetLeftPadding(20);
        ssSectionSelector.SetBarWidth(10);
        ssSectionSelector.SelectBreakPoint(null);
        ssSectionSelector.Size = new Size(100, 531);
        ssSectionSelector.TabIndex = 36;
        ssSectionSelector.SetTopPadding(30);
        ssSectionSelector.AddBreakPointChanged(new BreakPointRuler.BreakPointChangedHandler(ssSectionSelector_BreakPointChanged));

        ssSection2.BackColor = Color.White;
        ssSection2.BackgroundImage = ImageResources.GetBitmap025();
        ssSection2.BackgroundImageLayout = ImageLayout.Stretch;
        ssSection2.BoldWhenChecked = true;
        ssSection2.CausesValidation = false;
        ssSection2.Cursor = Cursors.Hand;
        ssSection2.ForeColor = Color.FromArgb(55, 71, 79);
        ssSection2.NormalForeColor = Color.FromArgb(55, 71, 79);
        ssSection2.NormalImage = ImageResources.GetBitmap025();
        ssSection2.CheckedImage = ImageResources.GetBitmap026();
        ssSection2.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ssSection2.Location = new Point(174, 0);
        ssSection2.Margin = new Padding(0);
        ssSection2.Name = StringResolver.GetString(1999219520);
        ssSection2.Size = new Size(156, 36);
        ssSection2.TabIndex = 2;
        ssSection2.Text = StringResolver.GetString(1999219520);
        ssSection2.ToolTipText = null;
        ssSection2.AddClickListener(new MouseEventHandler(ssSection_MouseDown));

        ssSection1.BackColor = Color.White;
        ssSection1.BackgroundImage = ImageResources.GetBitmap026();
        ssSection1.BackgroundImageLayout = ImageLayout.Stretch;
        ssSection1.BoldWhenChecked = true;
        ssSection1.CausesValidation = false;
        ssSection1.Cursor = Cursors.Hand;
        ssSection1.ForeColor = Color.FromArgb(55, 71, 79);
        ssSection1.NormalForeColor = Color.FromArgb(55, 71, 79);
        ssSection1.NormalImage = ImageResources.GetBitmap025();
        ssSection1.CheckedImage = ImageResources.GetBitmap026();
        ssSection1.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        ssSection1.Checked = true;
        ssSection1.Location = new Point(18, 0);
        ssSection1.Margin = new Padding(0, 6, 6, 0);
        ssSection1.Name = StringResolver.GetString(1999219536);
        ssSection1.Size = new Size(156, 36);
        ssSection1.TabIndex = 1;
        ssSection1.Text = StringResolver.GetString(1999219536);
        ssSection1.ToolTipText = null;
        ssSection1.AddClickListener(new MouseEventHandler(ssSection_MouseDown));

        ssSection3.BackColor = Color.White;
        ssSection3.BackgroundImage = ImageResources.GetBitmap025();
        ssSection3.BackgroundImageLayout = ImageLayout.Stretch;
        ssSection3.BoldWhenChecked = true;
        ssSection3.CausesValidation = false;
        ssSection3.Cursor = Cursors.Hand;
        ssSection3.ForeColor = Color.FromArgb(55, 71, 79);
        ssSection3.NormalForeColor = Color.FromArgb(55, 71, 79);
        ssSection3.NormalImage = ImageResources.GetBitmap025();
        ssSection3.CheckedImage = ImageResources.GetBitmap026();
        ssSection3.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ssSection3.Location = new Point(330, 0);
        ssSection3.Margin = new Padding(0);
        ssSection3.Name = StringResolver.GetString(1999219552);
        ssSection3.Size = new Size(156, 36);
        ssSection3.TabIndex = 1;
        ssSection3.Tag = TemplateSection.Footer;
        ssSection3.Text = StringResolver.GetString(1999219552);
        ssSection3.ToolTipText = null;
        ssSection3.AddClickListener(new MouseEventHandler(ssSection_MouseDown));

        pPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        pPreview.AutoScroll = true;
        pPreview.Location = new Point(135, 46);
        pPreview.Margin = new Padding(20);
        pPreview.Name = StringResolver.GetString(1999219569);
        pPreview.Size = new Size(913, 531);
        pPreview.TabIndex = 37;

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        AutoScroll = true;
        AutoScrollMinSize = new Size(0, 560);
        Controls.Add(ssSection1);
        Controls.Add(ssSection2);
        Controls.Add(ssSection3);
        Controls.Add(pPreview);
        Controls.Add(ssSectionSelector);
        Name = StringResolver.GetString(1999219458);
        Size = new Size(1068, 597);
        Controls.SetChildIndex(StatusLabel, 0);
        Controls.SetChildIndex(Caption, 0);
        Controls.SetChildIndex(ssSectionSelector, 0);
        Controls.SetChildIndex(pPreview, 0);
        Controls.SetChildIndex(ssSection3, 0);
        Controls.SetChildIndex(ssSection2, 0);
        Controls.SetChildIndex(ssSection1, 0);
        ResumeLayout(false);
        PerformLayout();
    }
}
