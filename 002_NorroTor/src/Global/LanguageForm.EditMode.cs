public sealed partial class LanguageForm
{
    /// <summary>
    /// Default asks only for the language's name; Extended also for its code and the path it links
    /// to. A language that links to an internal page is edited Extended, a video one Default.
    /// </summary>
    public enum EditMode
    {
        Default,
        Extended,
        InternalPage = Extended,
        YTVideo = Default
    }
}
