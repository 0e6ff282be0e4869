using System;
using System.Drawing;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Common
{
    /// <summary>The transition a page shows when it opens.</summary>
    public class PageEffect : ICloneable
    {
        /// <summary>
        /// Keeps the defaults but leaves Animated false, since the check runs only in the other
        /// constructor.
        /// </summary>
        public PageEffect()
        {
        }

        public PageEffect(CSSPageTransitionAnimation animation, int duration, Color backgroundColor)
        {
            // A null animation becomes a new default one, so Animation is never null after this
            // constructor.
            Animation = animation ?? new CSSPageTransitionAnimation();
            Duration = duration;
            BackgroundColor = backgroundColor;
            // Only a type other than None and Undefined counts as animated.
            Animated = Animation.Type != CSSPageTransitionAnimationType.None && Animation.Type != CSSPageTransitionAnimationType.Undefined;
        }

        public bool Animated { get; set; }

        public CSSPageTransitionAnimation Animation { get; set; } = new CSSPageTransitionAnimation();

        /// <summary>Duration in milliseconds.</summary>
        public int Duration { get; set; } = 1000;

        public Color BackgroundColor { get; set; } = Color.White;

        /// <summary>The transition's style sheet ('wrapped': inside a style element).</summary>
        public string GetCSS(bool wrapped)
        {
            // With the defaults this yields "background-color: White" and "animation:
            // page-transition 1000ms ease-out both".
            string css = "html { background-color: " + ColorTranslator.ToHtml(BackgroundColor) + "; } "
                + "body { animation: page-transition " + Duration + "ms ease-out both; } "
                + "@keyframes page-transition { from { " + (Animation?.From ?? string.Empty) + " } to { opacity: 1; transform: none; } }";
            return wrapped ? "<style>" + css + "</style>" : css;
        }

        /// <summary>The script that runs the transition again ('wrapped': inside a script element).</summary>
        public string GetJS(bool wrapped)
        {
            // Clearing the animation and reading offsetWidth forces a reflow, so restoring it
            // starts the animation again.
            string js = "(function () { var b = document.body; b.style.animation = 'none'; void b.offsetWidth; b.style.animation = ''; })();";
            return wrapped ? "<script>" + js + "</script>" : js;
        }

        public object Clone()
        {
            // Shallow copy: the clone shares the same Animation instance.
            return MemberwiseClone();
        }
    }
}
