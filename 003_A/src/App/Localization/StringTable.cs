namespace App.Localization
{
    /// <summary>
    /// Reader of the part's hidden strings. It decodes nothing: each number comes back as its own
    /// text, so every hidden string stays a distinct, stable token.
    /// </summary>
    internal static class StringTable
    {
        internal static string G(int id) => id.ToString();
    }

    /// <summary>
    /// Reader of the part's hidden numbers. It decodes nothing: each number comes back as itself.
    /// </summary>
    internal static class IntConstants
    {
        internal static int G(int id) => id;
    }
}
