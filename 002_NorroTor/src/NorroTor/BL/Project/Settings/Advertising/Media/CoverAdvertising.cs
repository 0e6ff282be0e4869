using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    /// <summary>
    /// Full-cover message. The scroll icon and image animation each have their own file container.
    /// </summary>
    public class CoverAdvertising : AbstractAdvertising
    {
        public CoverAdvertising()
        {
        }

        public CoverAdvertising(global::NorroTor.BL.Core.FileCreation.Sources.Source source)
            : base(source)
        {
        }

        public override AdvertsType Type
        {
            get { return AdvertsType.Cover; }
        }

        /// <summary>
        /// Starts black, while BoxAdvertising and CornerAdvertising have no background colour of
        /// their own.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public bool OnlyOnce { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ScrollIcon { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ImageAnimationFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
