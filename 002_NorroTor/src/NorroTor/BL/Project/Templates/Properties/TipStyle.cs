using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// The look of a tooltip: shadow, padding, border, effect, text style and arrow shape.
    /// </summary>
    public class TipStyle
    {
        public global::NorroTor.BL.Project.Common.ShadowFormat DropShadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public global::NorroTor.Core.DataTypes.Padding Padding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Project.Helpers.HVAlignment TipPosition { get; set; }

        public global::NorroTor.BL.Project.Common.BorderStyle Border { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Project.Templates.Properties.ToolTipEffect Effect { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TextStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        /// <summary>The file of the tooltip's arrow shape.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ArrowShape { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>Releases the arrow shape's file.</summary>
        public void RemoveSources()
        {
            ArrowShape.Remove();
        }

        /// <summary>HTML that shows a link with its tooltip open, centred in an area of the size.</summary>
        public string GetPreviewHtml(global::System.Drawing.Size size, string linkText, string tipText)
        {
            // A null TextStyle or null colour falls back to white background and black text, so
            // the preview always has both colours.
            string background = TextStyle?.BackgroundColor == null ? "#ffffff" : TextStyle.BackgroundColor.ToCSS();
            string color = TextStyle?.TextColor == null ? "#000000" : TextStyle.TextColor.ToCSS();
            return "<div style=\"position:relative;width:" + size.Width + "px;height:" + size.Height + "px;display:flex;flex-direction:column;align-items:center;justify-content:center\">"
                + "<div class=\"tip tip-" + Effect.ToString().ToLowerInvariant() + "\" style=\"background:" + background + ";color:" + color + ";padding:" + Padding.Top + "px " + Padding.Right + "px " + Padding.Bottom + "px " + Padding.Left + "px\">"
                + System.Net.WebUtility.HtmlEncode(tipText) + "</div><a href=\"#\">" + System.Net.WebUtility.HtmlEncode(linkText) + "</a></div>";
        }
    }
}
