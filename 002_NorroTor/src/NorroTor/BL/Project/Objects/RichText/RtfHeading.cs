using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    /// <summary>A heading the editor marked in a rich text: its id, level and CSS class.</summary>
    public class RtfHeading
    {
        public RtfHeading()
        {
        }

        public RtfHeading(int id, global::NorroTor.BL.Project.Helpers.HtmlHeading headingType, string cssClass)
        {
            Id = id;
            HeadingType = headingType;
            Class = cssClass;
        }

        public int Id { get; set; }

        public global::NorroTor.BL.Project.Helpers.HtmlHeading HeadingType { get; set; }

        public string Class { get; set; } = string.Empty;
    }
}
