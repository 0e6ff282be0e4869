using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The style of one heading level (H1 ... H6).</summary>
    public class HeadingStyle
    {

        /// <summary>
        /// Which level, H1 to H6, this style is for. TemplateDefaults makes one style per level.
        /// </summary>
        public global::NorroTor.BL.Project.Helpers.HtmlHeading Type { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle Styles { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.Core.DataTypes.Padding Margins { get; set; } = new global::NorroTor.Core.DataTypes.Padding();
    }
}
