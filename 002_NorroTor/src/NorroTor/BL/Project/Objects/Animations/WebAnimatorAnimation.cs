using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Animations
{
    public class WebAnimatorAnimation : InfoAnimation
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Wax5Source { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>A page that shows the animation's file in a frame of the given width.</summary>
        public override string GetPreview(int width, System.Drawing.Color backgroundColor)
        {
            // A null or empty source gives an empty path, and an empty path leaves the page body
            // with no frame at all.
            string path = Wax5Source == null || Wax5Source.IsEmpty ? string.Empty : Wax5Source.RealPath ?? string.Empty;
            string title = AccessibilityProps?.Title ?? string.Empty;
            return "<!DOCTYPE html><html><head><meta charset='utf-8'><style>html, body { margin: 0; background: " + System.Drawing.ColorTranslator.ToHtml(backgroundColor)
                + "; } iframe { border: 0; width: " + width + "px; height: 100vh; }</style></head><body>"
                + (path.Length == 0 ? string.Empty : "<iframe title=\"" + System.Net.WebUtility.HtmlEncode(title) + "\" src=\"" + new Uri(System.IO.Path.GetFullPath(path)).AbsoluteUri + "\"></iframe>")
                + "</body></html>";
        }

        public override void Remove()
        {
            // The source may be null; removing the animation releases its file.
            Wax5Source?.Remove();
        }

        public override AnimationType Type
        {
            get { return AnimationType.WebAnimator; }
        }

        /// <summary>The size the animation was made at.</summary>
        public System.Drawing.Size OriginalSize { get; set; }
    }
}
