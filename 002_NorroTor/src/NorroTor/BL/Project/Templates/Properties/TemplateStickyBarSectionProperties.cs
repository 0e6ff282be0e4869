using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// These properties hide the base ones with the same names. Code that holds the object as
    /// TemplateSectionProperties reads and writes the base values, not these.
    /// </summary>
    public class TemplateStickyBarSectionProperties : TemplateSectionProperties
    {
        public global::NorroTor.BL.Project.Helpers.HVAlignment BackgroundAlignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Helpers.Repeat BackgroundDisposition { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties BackgroundImageAccessibilityProps { get; set; }

        public bool Enabled { get; set; }

        public bool ExtendToBrowserWidth { get; set; }

        public int Height { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer BackgroundImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

    }
}
