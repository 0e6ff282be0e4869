namespace NorroTor.BL.Project.Helpers
{
    public enum CSSPageTransitionAnimationType
    {
        Fade,
        GoDown,
        GoLeft,
        GoRight,
        GreetBottom,
        GreetLeft,
        GreetRight,
        GreetTop,
        None,
        ScaleDown,
        ScaleUp,
        SlideDown,
        SlideLeft,
        SlideRight,
        SlideUp,
    }
}
