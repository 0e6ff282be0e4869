using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    public class CornerAdvertising
    {

        public int PauseTime { get; set; }

        public global::NorroTor.BL.Project.Helpers.CornerAlignment Position { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer AttentionSeekerFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Helpers.CSSAnimationType AttentionSeekerAnimationType { get; set; }

        public global::NorroTor.BL.Project.Helpers.CSSAnimationType MessageAnimationType { get; set; }
    }
}
