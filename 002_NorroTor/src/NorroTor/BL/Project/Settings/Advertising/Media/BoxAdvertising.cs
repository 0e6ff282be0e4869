using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    /// <summary>
    /// Box message. Type is always Box, whatever the other settings are.
    /// </summary>
    public class BoxAdvertising : AbstractAdvertising
    {
        public BoxAdvertising()
        {
        }

        /// <summary>
        /// Hands the message's media source to the base class.
        /// </summary>
        public BoxAdvertising(global::NorroTor.BL.Core.FileCreation.Sources.Source source)
            : base(source)
        {
        }

        public override AdvertsType Type
        {
            get { return AdvertsType.Box; }
        }

        public bool OnlyOnce { get; set; }

        public global::NorroTor.BL.Project.Helpers.CornerCenterAlignment Position { get; set; }

        public global::NorroTor.BL.Project.Helpers.CSSAnimationType EffectBox { get; set; }
    }
}
