using NorroTor.BL.Project.MagicSite;

namespace NorroTor.BL.Core.Helpers.MagicSite
{
    /// <summary>The sections of a page the site assistant made, as its data give them (JSON).</summary>
    public class PageSections
    {
        public SectionFormatDescriptor[] section_formats { get; set; } = new SectionFormatDescriptor[0];
    }

    /// <summary>How one section looks: full width or not, its style, and the format data of that style.</summary>
    public class SectionFormatDescriptor
    {
        public bool full_width { get; set; }

        public SectionStyle section_style { get; set; }

        /// <summary>The data of the section's style (an ImageSectionFormat for the image style).</summary>
        public BaseSectionFormat section_format { get; set; }
    }

    /// <summary>The data of a section style.</summary>
    public class BaseSectionFormat
    {
    }

    /// <summary>The image a section of the image style shows.</summary>
    public class ImageSectionFormat : BaseSectionFormat
    {
        public ImageData image { get; set; }
    }
}
