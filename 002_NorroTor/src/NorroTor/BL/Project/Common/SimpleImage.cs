using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class SimpleImage
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Source { get; set; }
    }
}
