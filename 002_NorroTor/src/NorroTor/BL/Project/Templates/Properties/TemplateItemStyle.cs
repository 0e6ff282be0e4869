using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>A text style of a site made by the site assistant (font, size, bold, italic), as its data give it.</summary>
    public class TemplateItemStyle
    {
        /// <summary>The font family.</summary>
        public string fontface { get; set; } = string.Empty;

        /// <summary>The font size, in points (0 for the template's size).</summary>
        public float size { get; set; }

        public bool bold { get; set; }

        public bool italic { get; set; }
    }
}
