/*
 * Holds the state for editing a breakpoint in a template section: the section, a list of pending
 * names, and the breakpoint behind a getter and setter. CreateObject opens the template graphics
 * pane through the main form's view state and has that pane apply this state.
 */
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.States;
using NorroTor.UI;

public sealed class BreakPointEditState : State<IPageEditorState> {
    public TemplateSection section;
    public List<string> pendingNames;

    public BreakPointEditState() {
        pendingNames = new List<string>();
    }
    
    #region ----------- Breakpoint -----------------

    private BreakPoint breakPointValue;

    public BreakPoint GetBreakPoint() {
    	return breakPointValue;
    }
    public void SetBreakPoint(BreakPoint breakPoint) {
        breakPointValue = breakPoint;
    }
    #endregion
    
    public override IPageEditorState CreateObject() {
        return TemplateGraphicsPane.ApplyState((TemplateGraphicsPane) MainForm.GetViewState().OpenPane(PaneEnum.GeneralEditTemplateGraphics), this);
    }
}
