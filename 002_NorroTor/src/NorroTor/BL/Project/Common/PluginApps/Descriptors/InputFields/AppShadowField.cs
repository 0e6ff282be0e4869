using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppShadowField : AppInputField
    {
        public int DefaultDiffusion { get; set; }

        public bool DefaultEnabled { get; set; }

        /// <summary>
        /// The offsets and DefaultDimension are sbyte, so each ranges from -128 to 127.
        /// </summary>
        public sbyte DefaultOffsetX { get; set; }

        public sbyte DefaultOffsetY { get; set; }

        public bool ShowSpread { get; set; }

        public sbyte DefaultDimension { get; set; }

        public global::System.Drawing.Color DefaultColor { get; set; }
    }
}
