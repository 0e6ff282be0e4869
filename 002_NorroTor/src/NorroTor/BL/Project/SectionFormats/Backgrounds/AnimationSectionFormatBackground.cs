using System;
using System.Collections.Generic;
using NorroTor.BL.Project.SectionFormats.Backgrounds.Animations;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    /// <summary>
    /// A moving background drawn by the page (particles, rain, smoke ...). Which of the values an
    /// animation uses depends on its type (the rows format pane shows only those).
    /// </summary>
    public class AnimationSectionFormatBackground : SectionFormatBackground
    {
        public AnimationSectionFormatBackground()
        {
            Type = SectionFormatBackgroundType.Animation;
        }

        public SectionFormatBackgroundAnimationType AnimationType { get; set; } = SectionFormatBackgroundAnimationType.Roomy;

        /// <summary>The colour of the moving elements.</summary>
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        /// <summary>The speed, as the index of the speed list (0 is the slowest).</summary>
        public int Speed { get; set; }

        /// <summary>How many elements move at once, in percent.</summary>
        public decimal Density { get; set; } = 50;

        /// <summary>The size of the elements, in percent.</summary>
        public decimal Size { get; set; } = 50;

        /// <summary>The shape of the particles (Particles animation).</summary>
        public SectionFormatParticleShapeType ParticleShape { get; set; }
    }
}
