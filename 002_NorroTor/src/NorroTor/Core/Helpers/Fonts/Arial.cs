namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// The Arial family names: the fallback font of the text rendering, and its narrow cut.
    /// </summary>
    public static class Arial
    {
        public const string NAME = "Arial";
        public const string NARROW = "Arial Narrow";
    }
}
