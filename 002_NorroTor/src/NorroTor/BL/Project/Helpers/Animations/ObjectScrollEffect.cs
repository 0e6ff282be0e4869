using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers.Animations
{
    /// <summary>The animation an object shows while the page scrolls it in.</summary>
    public class ObjectScrollEffect
    {
        public ObjectScrollEffect()
        {
        }

        public ObjectScrollEffect(CSSScrollAnimation animation)
        {
            Animation = animation;
        }

        public CSSScrollAnimation Animation { get; set; } = new CSSScrollAnimation();

        /// <summary>The rule of the animation on 'selector' (or on the effect's class); 'play' runs it at once.</summary>
        public string GetStaticCSS(string selector, bool play)
        {
            string name = "scroll-" + Animation.Type;
            string css = "@keyframes " + name + " { from { " + Animation.From + " } to { opacity: 1; transform: none; } } ";
            return css + (selector ?? "." + name) + " { animation: " + name + " 1s ease-out both" + (play ? string.Empty : "; animation-play-state: paused") + "; } ";
        }
    }
}
