using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    /// <summary>
    /// Bar message across the page. Type is always HorizontalBar.
    /// </summary>
    public class HorizontalBarAdvertising : AbstractAdvertising
    {
        public HorizontalBarAdvertising()
        {
        }

        public HorizontalBarAdvertising(global::NorroTor.BL.Core.FileCreation.Sources.Source source)
            : base(source)
        {
        }

        public override AdvertsType Type
        {
            get { return AdvertsType.HorizontalBar; }
        }

        /// <summary>
        /// Starts black, like the cover message's background.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public bool OnlyOnce { get; set; }

        public global::NorroTor.BL.Project.Helpers.VerticalTwoAlignment Position { get; set; }
    }
}
