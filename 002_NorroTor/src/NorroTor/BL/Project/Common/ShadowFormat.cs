using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class ShadowFormat : ICloneable
    {
        public int Blur { get; set; }

        public int DimensionBottom { get; set; }

        public int DimensionLeft { get; set; }

        public int DimensionRight { get; set; }

        public int DimensionTop { get; set; }

        public bool Enabled { get; set; }

        public sbyte OffsetX { get; set; }

        public sbyte OffsetY { get; set; }

        public sbyte Spread { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
