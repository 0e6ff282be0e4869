/// <summary>
/// Tabs of the blog post editor.
/// </summary>
public enum EditorTab
{
    Main,
    Content,
    Media,
    Comments,
    Advanced
}
