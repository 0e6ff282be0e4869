using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.ContentSlider
{
    /// <summary>The previous/next arrows of a content slider as inline SVG.</summary>
    public class ContentSliderSvgButtons
    {
        public string LeftHTML { get; set; } = string.Empty;

        public string RightHTML { get; set; } = string.Empty;

        /// <summary>The arrows of the given style (the right one is the left one mirrored).</summary>
        public static explicit operator ContentSliderSvgButtons(ContentSliderButtonsStyle style)
        {
            // Any style not matched below falls back to the default shape.
            string shape;
            switch (style)
            {
                case ContentSliderButtonsStyle.Arrow:
                    // The shapes paint with currentColor, so the arrows take the CSS colour of the
                    // element holding them.
                    shape = "<path d='M34 25H16M25 14L14 25l11 11' fill='none' stroke='currentColor' stroke-width='4'/>";
                    break;
                case ContentSliderButtonsStyle.Triangle:
                    shape = "<path d='M32 12v26L14 25z' fill='currentColor'/>";
                    break;
                case ContentSliderButtonsStyle.CircleChevron:
                    shape = "<circle cx='25' cy='25' r='22' fill='none' stroke='currentColor' stroke-width='3'/><path d='M29 14L18 25l11 11' fill='none' stroke='currentColor' stroke-width='4'/>";
                    break;
                default:
                    shape = "<path d='M31 10L16 25l15 15' fill='none' stroke='currentColor' stroke-width='4'/>";
                    break;
            }
            // Both arrows share one shape in a 50 by 50 viewBox. The right one is flipped with
            // scaleX(-1), so each shape is drawn once, for the left side.
            return new ContentSliderSvgButtons
            {
                LeftHTML = "<svg viewBox='0 0 50 50'>" + shape + "</svg>",
                RightHTML = "<svg viewBox='0 0 50 50' style='transform: scaleX(-1);'>" + shape + "</svg>",
            };
        }

        /// <summary>The style sheet that sizes the arrows under the given selector.</summary>
        public string BuildCSS(string selector, global::NorroTor.BL.Project.Common.Dimensions size)
        {
            // The selector goes in as given, unescaped. Example: ".prev" with 30 by 30 gives
            // ".prev svg { width: 30px; height: 30px; display: block; }".
            return selector + " svg { width: " + size.Width + "px; height: " + size.Height + "px; display: block; }";
        }
    }
}
