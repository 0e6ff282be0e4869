using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppFontFieldValue : AppInputFieldValue
    {
        public bool Default { get; set; }

        public bool Bold { get; set; }

        public bool Italic { get; set; }

        public string Family { get; set; } = string.Empty;

        public float Size { get; set; }

        /// <summary>The font the value describes.</summary>
        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer GetFontContainer()
        {
            // The style starts at Regular, and bold and italic are OR-ed onto it, so setting both
            // gives Bold | Italic.
            var style = global::NorroTor.Core.Helpers.Fonts.FontStyle.Regular;
            if (Bold)
            {
                style |= global::NorroTor.Core.Helpers.Fonts.FontStyle.Bold;
            }
            if (Italic)
            {
                style |= global::NorroTor.Core.Helpers.Fonts.FontStyle.Italic;
            }
            // Default is passed through as it is, and Family and Size are passed even when Default
            // is set.
            return new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer(Default, Family, Size, style);
        }
    }
}
