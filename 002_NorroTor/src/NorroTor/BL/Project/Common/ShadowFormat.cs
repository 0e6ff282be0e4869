using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class ShadowFormat : ICloneable
    {
        public int Blur { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; }

        public int DimensionBottom { get; set; }

        public int DimensionLeft { get; set; }

        public int DimensionRight { get; set; }

        public int DimensionTop { get; set; }

        public bool Enabled { get; set; }

        public sbyte OffsetX { get; set; }

        public sbyte OffsetY { get; set; }

        public sbyte Spread { get; set; }

        /// <summary>Where the shadow's rectangle starts relative to the shadowed one: moved by the offset,
        /// and out by the spread and half the blur on each side.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::System.Drawing.Point ShadowRectangleOffset
        {
            get { return new global::System.Drawing.Point(OffsetX - Spread - Blur / 2, OffsetY - Spread - Blur / 2); }
        }

        /// <summary>How much larger the shadow's rectangle is than the shadowed one: the spread and half
        /// the blur on each side.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::System.Drawing.Size ShadowRectangleSize
        {
            get { return new global::System.Drawing.Size(2 * Spread + Blur / 2 * 2, 2 * Spread + Blur / 2 * 2); }
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
