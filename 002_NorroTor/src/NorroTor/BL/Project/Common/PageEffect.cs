using System;
using System.Drawing;

namespace NorroTor.BL.Project.Common
{
    /// <summary>The transition a page shows when it opens.</summary>
    public class PageEffect : ICloneable
    {
        public bool Animated { get; set; }

        /// <summary>Duration in milliseconds.</summary>
        public int Duration { get; set; } = 1000;

        public Color BackgroundColor { get; set; } = Color.White;

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
