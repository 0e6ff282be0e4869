using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class SectionFormatBackgroundOverlay
    {
        /// <summary>
        /// Color, EndColor and IntermediateColor may be null. ColorCss writes a null color as
        /// transparent.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; }

        public bool ColorTransition { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor EndColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor IntermediateColor { get; set; }

        public int Opacity { get; set; }

        public bool Empty { get; set; }

        private string ColorCss(global::NorroTor.BL.Core.Settings.XMLColor color)
        {
            return color == null ? "transparent" : color.ToCSS(true);
        }

        /// <summary>The style sheet of the overlay of the section numbered 'index' (its class: overlay, or overlay-index above 0).</summary>
        public string GetCSS(int index)
        {
            // An index of 0 or below gives the plain class overlay, and index 3 gives overlay-3.
            // This matches the attribute GetHTML writes.
            string selector = index > 0 ? ".overlay-" + index : ".overlay";
            var css = new global::System.Text.StringBuilder("<style type='text/css'>");
            css.Append(selector).Append(" { position: relative; } ");
            css.Append(selector).Append("::before { content: ''; position: absolute; top: 0; right: 0; bottom: 0; left: 0; pointer-events: none; ");
            css.Append("background-color: ").Append(ColorCss(Color)).Append("; ");
            // Opacity is clamped to 0..100 and scaled, so 150 gives 1 and 45 gives 0.45. The dot
            // is written whatever the culture.
            css.Append("opacity: ").Append((global::System.Math.Max(0, global::System.Math.Min(100, Opacity)) / 100.0).ToString(global::System.Globalization.CultureInfo.InvariantCulture)).Append("; ");
            if (ColorTransition)
                css.Append("animation: overlay-colors-").Append(index).Append(" 10s ease-in-out infinite alternate; ");
            css.Append("} ");
            if (ColorTransition)
            {
                // A missing middle or end color falls back to Color, so part of the cycle may show
                // no change.
                css.Append("@keyframes overlay-colors-").Append(index).Append(" { 0% { background-color: ").Append(ColorCss(Color))
                    .Append("; } 50% { background-color: ").Append(ColorCss(IntermediateColor ?? Color))
                    .Append("; } 100% { background-color: ").Append(ColorCss(EndColor ?? Color)).Append("; } } ");
            }
            return css.Append("</style>").ToString();
        }

        /// <summary>The attributes the element of the section numbered 'index' takes to show the overlay.</summary>
        public string GetHTML(int index)
        {
            return index > 0 ? " data-overlay='overlay-" + index + "'" : " data-overlay='overlay'";
        }
    }
}
