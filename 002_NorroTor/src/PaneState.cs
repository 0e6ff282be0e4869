using NorroTor.BL.States;
using NorroTor.UI;

/// <summary>
/// 생성할 윈도우 타입을 상태로 놓고, 상태에 대한 생성 메소드를 구현.
/// </summary>
internal sealed class PaneState : State<IPageEditorState>
{
    /// <summary>
    /// Defaults to the enum's zero value until SetPane is called.
    /// </summary>
    private PaneEnum _paneType;

    public PaneEnum GetPane()
    {
        return _paneType;
    }

    public void SetPane(PaneEnum type)
    {
        _paneType = type;
    }

    /// <summary>
    /// Reads the pane through GetPane at call time, so the editor state matches the most recent
    /// SetPane.
    /// </summary>
    public override IPageEditorState CreateObject()
    {
        return MainForm.GetViewState().OpenPane(GetPane());
    }
}
