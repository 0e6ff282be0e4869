public sealed partial class LanguageForm
{
    /// <summary>
    /// Default asks for the language's name, flag and the page it links to; Extended for its name,
    /// code and the path it links to. A language that links to an internal page is edited Default,
    /// a video one (whose list shows the path) Extended.
    /// </summary>
    public enum EditMode
    {
        Default,
        Extended,
        InternalPage = Default,
        YTVideo = Extended
    }
}
