using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    public class CoverAdvertising
    {
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; }

        public bool OnlyOnce { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ScrollIcon { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ImageAnimationFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Settings.Advertising.AdvertsType Type { get; set; }
    }
}
