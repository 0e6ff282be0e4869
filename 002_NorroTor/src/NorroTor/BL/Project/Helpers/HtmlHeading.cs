namespace NorroTor.BL.Project.Helpers
{
    public enum HtmlHeading
    {
        /// <summary>
        /// H1 to H7 must stay first and in order, because HtmlHeadingMethods converts them by
        /// numeric value.
        /// </summary>
        H1,
        H2,
        H3,
        H4,
        H5,
        H6,
        H7,
        Normal,
        Tip,
        Unknown,
    }
}
