/// <summary>
/// Kind of text the code editor page edits. Simple loads the simple editor template, every other
/// mode the normal one.
/// </summary>
public enum EditorMode
{
    Simple,
    Html,
    Css,
    Code,
    HTMLPlusCSS
}

/// <summary>
/// Commands EditorBrowser.ExecuteCommand sends to the code editor page.
/// </summary>
public enum EditorCommand2
{
    UNDO,
    REDO,
    CLEAR,
    LINK,
    INSERTTABLE,
    INSERTIMAGE
}
