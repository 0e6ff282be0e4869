using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers.Animations
{
    /// <summary>The animation an object shows when it comes into view.</summary>
    public class ObjectRevealEffect
    {
        public ObjectRevealEffect()
        {
        }

        public ObjectRevealEffect(CSSAnimation animation, int duration, int pause, bool repeatAnimation)
        {
            Animation = animation;
            Duration = duration;
            Pause = pause;
            RepeatAnimation = repeatAnimation;
        }

        public CSSAnimation Animation { get; set; } = new NoAnimation();

        /// <summary>Duration in milliseconds.</summary>
        public int Duration { get; set; } = 1000;

        /// <summary>Pause between two repeats, in milliseconds.</summary>
        public int Pause { get; set; }

        public bool RepeatAnimation { get; set; }

        public bool Animated
        {
            get { return Animation != null && !(Animation is NoAnimation); }
        }

        /// <summary>The CSS class the animated object gets.</summary>
        public string ClassName
        {
            get { return "reveal-" + (Animation?.Type.ToString() ?? string.Empty); }
        }

        /// <summary>The keyframes the effect needs ('prefix' goes before the class selector).</summary>
        public string GetCommonCSS(string prefix)
        {
            return Animated ? Animation.GetKeyframes() + " " : string.Empty;
        }

        /// <summary>The rule that runs the animation on 'selector' (or on the effect's class); 'play' starts it at once.</summary>
        public string GetStaticCSS(string selector, bool play)
        {
            if (!Animated)
                return string.Empty;
            string rule = (selector ?? "." + ClassName) + " { animation: " + Animation.Type + " " + Duration + "ms ease both";
            if (RepeatAnimation && Animation.Loopable)
                rule += " " + Pause + "ms infinite";
            if (!play)
                rule += "; animation-play-state: paused";
            return rule + "; } ";
        }
    }
}
