using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Animations
{
    /// <summary>An animation an animation object shows.</summary>
    public abstract class InfoAnimation
    {
        /// <summary>A page showing the animation at the given width on the given background.</summary>
        public abstract string GetPreview(int width, System.Drawing.Color backgroundColor);

        /// <summary>Releases the animation's files.</summary>
        public abstract void Remove();

        /// <summary>The kind of the animation.</summary>
        public abstract AnimationType Type { get; }
    }
}
