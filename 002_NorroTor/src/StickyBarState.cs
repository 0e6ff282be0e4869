/*
 * Carries the sticky-bar editor's tags and breakpoint; CreateObject reopens the sticky-bar pane
 * and rebuilds it from this state.
 */
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.States;
using NorroTor.UI;

public sealed class StickyBarState : State<IPageEditorState>
{
    public System.Collections.Generic.List<string> Tags;
    private BreakPoint breakPoint;

    public StickyBarState()
    {
        this.Tags = new System.Collections.Generic.List<string>();
    }
    
    public override IPageEditorState CreateObject()
    {
        // Opening the pane first gives FromState a live pane to restore into; the cast requires
        // OpenPane to return that pane type.
        return TemplateStickyBarPane.FromState((TemplateStickyBarPane)MainForm.GetViewState().OpenPane(PaneEnum.TemplateStickyBar), this);
    }

    public BreakPoint GetBreakPoint()
    {
        return this.breakPoint;
    }

    public void SetBreakPoint(BreakPoint a)
    {
        this.breakPoint = a;
    }
}
