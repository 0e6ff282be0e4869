namespace A
{
    /// <summary>
    /// Reader of the hidden strings in namespace A. It decodes nothing: each number comes back as
    /// its own text.
    /// </summary>
    internal static class Z
    {
        internal static string G( int id ) => id.ToString();
    }

    /// <summary>
    /// Reader of the hidden numbers in namespace A. It decodes nothing: each number comes back as
    /// itself.
    /// </summary>
    internal static class K
    {
        internal static int G( int id ) => id;
    }
}
