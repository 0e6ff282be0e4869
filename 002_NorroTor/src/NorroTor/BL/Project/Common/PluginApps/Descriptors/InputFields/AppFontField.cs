using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Font field descriptor; the defaults set the starting style, family and size in points.
    /// </summary>
    public class AppFontField : AppInputField
    {
        public bool DefaultBold { get; set; }

        public bool DefaultItalic { get; set; }

        public bool ShowBold { get; set; }

        public bool ShowItalic { get; set; }

        public bool DefaultFont { get; set; }

        public string DefaultFontFamily { get; set; } = string.Empty;

        public float DefaultFontSizePt { get; set; }
    }
}
