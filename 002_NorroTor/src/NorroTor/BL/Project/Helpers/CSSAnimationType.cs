namespace NorroTor.BL.Project.Helpers
{
    /// <summary>The reveal animations, in the order the reveal effect pane lists them (the first one, fadeIn, is 1).</summary>
    public enum CSSAnimationType
    {
        None,
        fadeIn,
        flyIn,
        slideInDown,
        slideInLeft,
        slideInRight,
        slideInUp,
        rollIn,
        zoomIn,
        bounceIn,
        fadeOut,
        flyOut,
        slideOutDown,
        slideOutLeft,
        slideOutRight,
        slideOutUp,
        blink,
        flash,
        pulse,
        rubberBand,
        shake,
        headshake,
        swing,
        tada,
        wobble,
        buzz,
        heartbeat,
        jello,
        bounce,
    }
}
