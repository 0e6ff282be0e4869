using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Animations
{
    public class WebAnimatorAnimation
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Wax5Source { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
