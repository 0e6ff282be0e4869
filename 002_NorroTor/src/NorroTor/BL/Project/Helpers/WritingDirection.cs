namespace NorroTor.BL.Project.Helpers
{
    /// <summary>The direction the site's text is written in.</summary>
    public enum WritingDirection
    {
        LeftToRight,
        RightToLeft
    }
}
