namespace NorroTor.BL.Project.Helpers.Animations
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
