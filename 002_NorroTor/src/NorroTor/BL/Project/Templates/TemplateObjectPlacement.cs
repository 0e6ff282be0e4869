using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates
{
    /// <summary>Where a template object is at one break point: its place, size, stacking order and visibility.</summary>
    public class TemplateObjectPlacement : ICloneable
    {
        public global::System.Drawing.Point Position { get; set; }

        public global::System.Drawing.Size Size { get; set; }

        public bool Visible { get; set; }

        public int ZIndex { get; set; }

        /// <summary>Whether the point falls inside the object's rectangle.</summary>
        public bool Contains(global::System.Drawing.Point point)
        {
            return new global::System.Drawing.Rectangle(Position, Size).Contains(point);
        }

        public bool Intersects(global::System.Drawing.Rectangle rectangle)
        {
            return new global::System.Drawing.Rectangle(Position, Size).IntersectsWith(rectangle);
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
