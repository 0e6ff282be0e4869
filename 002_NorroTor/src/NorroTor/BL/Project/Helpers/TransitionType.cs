namespace NorroTor.BL.Project.Helpers
{
    /// <summary>The 18 transitions a slide or tab change can use (the editors list them by index).</summary>
    public enum TransitionType
    {
        None,
        Fade,
        SlideLeft,
        SlideRight,
        SlideUp,
        SlideDown,
        CoverLeft,
        CoverRight,
        CoverUp,
        CoverDown,
        UncoverLeft,
        UncoverRight,
        UncoverUp,
        UncoverDown,
        ZoomIn,
        ZoomOut,
        FlipHorizontal,
        FlipVertical
    }
}
