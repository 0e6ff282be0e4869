namespace NorroTor.BL.Project.Helpers
{
    /// <summary>A page transition: its kind and the state the page starts from (CSS) before it takes its place.</summary>
    public class CSSPageTransitionAnimation
    {
        /// <summary>
        /// The defaults describe no transition: None with an empty From.
        /// </summary>
        public CSSPageTransitionAnimationType Type { get; set; } = CSSPageTransitionAnimationType.None;

        /// <summary>The CSS declarations of the page at the start of the transition.</summary>
        public string From { get; set; } = string.Empty;

        public static CSSPageTransitionAnimation GetPageAnimationCSSFromType(CSSPageTransitionAnimationType type)
        {
            string from;
            // Slide and Go names give the direction of motion. SlideLeft starts off the right edge
            // at translateX(100%) and moves left; the Go variants start only 30% away and also
            // fade.
            switch (type)
            {
                case CSSPageTransitionAnimationType.Fade: from = "opacity: 0;"; break;
                case CSSPageTransitionAnimationType.SlideDown: from = "transform: translateY(-100%);"; break;
                case CSSPageTransitionAnimationType.SlideUp: from = "transform: translateY(100%);"; break;
                case CSSPageTransitionAnimationType.SlideLeft: from = "transform: translateX(100%);"; break;
                case CSSPageTransitionAnimationType.SlideRight: from = "transform: translateX(-100%);"; break;
                case CSSPageTransitionAnimationType.ScaleDown: from = "transform: scale(1.5); opacity: 0;"; break;
                case CSSPageTransitionAnimationType.ScaleUp: from = "transform: scale(0.5); opacity: 0;"; break;
                case CSSPageTransitionAnimationType.GoDown: from = "transform: translateY(-30%); opacity: 0;"; break;
                case CSSPageTransitionAnimationType.GoLeft: from = "transform: translateX(30%); opacity: 0;"; break;
                case CSSPageTransitionAnimationType.GoRight: from = "transform: translateX(-30%); opacity: 0;"; break;
                // Each Greet sets transform-origin to its named edge and tilts by 60deg in
                // perspective.
                case CSSPageTransitionAnimationType.GreetBottom: from = "transform: perspective(800px) rotateX(-60deg); transform-origin: bottom; opacity: 0;"; break;
                case CSSPageTransitionAnimationType.GreetTop: from = "transform: perspective(800px) rotateX(60deg); transform-origin: top; opacity: 0;"; break;
                case CSSPageTransitionAnimationType.GreetLeft: from = "transform: perspective(800px) rotateY(60deg); transform-origin: left; opacity: 0;"; break;
                case CSSPageTransitionAnimationType.GreetRight: from = "transform: perspective(800px) rotateY(-60deg); transform-origin: right; opacity: 0;"; break;
                // None and types without a case get an empty From, and Type is still kept.
                default: from = string.Empty; break;
            }
            return new CSSPageTransitionAnimation { Type = type, From = from };
        }
    }
}
