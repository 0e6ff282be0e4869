using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    /// <summary>
    /// Corner message with a second file, the attention seeker, besides the message media.
    /// </summary>
    public class CornerAdvertising : AbstractAdvertising
    {
        public CornerAdvertising()
        {
        }

        /// <summary>
        /// The message media goes to the base class and the attention seeker file to
        /// AttentionSeekerFile.
        /// </summary>
        public CornerAdvertising(global::NorroTor.BL.Core.FileCreation.Sources.Source attentionSeeker, global::NorroTor.BL.Core.FileCreation.Sources.Source source)
            : base(source)
        {
            // AttentionSeekerFile's initializer runs before the base constructor, so it is never
            // null here.
            AttentionSeekerFile.Update(attentionSeeker);
        }

        public override AdvertsType Type
        {
            get { return AdvertsType.Corner; }
        }

        /// <summary>
        /// Plain integer; no unit or range is checked here.
        /// </summary>
        public int PauseTime { get; set; }

        public global::NorroTor.BL.Project.Helpers.CornerAlignment Position { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer AttentionSeekerFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Helpers.CSSAnimationType AttentionSeekerAnimationType { get; set; }

        public global::NorroTor.BL.Project.Helpers.CSSAnimationType MessageAnimationType { get; set; }
    }
}
