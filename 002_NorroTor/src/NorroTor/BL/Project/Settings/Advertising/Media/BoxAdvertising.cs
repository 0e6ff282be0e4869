using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    public class BoxAdvertising
    {
        public bool OnlyOnce { get; set; }

        public global::NorroTor.BL.Project.Helpers.CornerCenterAlignment Position { get; set; }

        public global::NorroTor.BL.Project.Helpers.CSSAnimationType EffectBox { get; set; }
    }
}
