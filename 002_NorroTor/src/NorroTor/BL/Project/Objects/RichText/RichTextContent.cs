using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    /// <summary>A piece of rich text: its HTML and style sheet, with the links, images and headings the editor put in it.</summary>
    public abstract class RichTextContent
    {
        public string RawCSS { get; set; } = string.Empty;

        public string RawHTML { get; set; } = string.Empty;

        public List<RtfLink> Links { get; set; } = new List<RtfLink>();

        public List<RtfImage> Images { get; set; } = new List<RtfImage>();

        public List<RtfHeading> Headings { get; set; } = new List<RtfHeading>();

        /// <summary>Takes over the links of the edited document.</summary>
        public void UpdateLinks(IEnumerable<RtfLink> links)
        {
            Links = new List<RtfLink>(links ?? new RtfLink[0]);
        }

        /// <summary>Takes over the images of the edited document.</summary>
        public void UpdateImages(IEnumerable<RtfImage> images)
        {
            Images = new List<RtfImage>(images ?? new RtfImage[0]);
        }

        /// <summary>Takes over the headings of the edited document.</summary>
        public void UpdateHeadings(IEnumerable<RtfHeading> headings)
        {
            Headings = new List<RtfHeading>(headings ?? new RtfHeading[0]);
        }
    }
}
