namespace NorroTor.BL.Project.Helpers
{
    /// <summary>The transitions a page can open with (the transition pane lists them from Fade, in this order).</summary>
    public enum CSSPageTransitionAnimationType
    {
        Undefined,
        Fade,
        None,
        SlideDown,
        SlideLeft,
        SlideRight,
        SlideUp,
        ScaleDown,
        ScaleUp,
        GoDown,
        GoLeft,
        GoRight,
        GreetBottom,
        GreetLeft,
        GreetRight,
        GreetTop,
    }
}
