using System;

namespace NorroTor.BL.Project.Common
{
    /// <summary>A width and a height with their unit.</summary>
    public class Dimensions : ICloneable
    {
        public Dimensions()
        {
        }

        /// <summary>
        /// One unit serves both axes here; set WidthUnit or HeightUnit afterwards to mix them.
        /// </summary>
        public Dimensions(int width, int height, UnitType unit)
        {
            Width = width;
            Height = height;
            WidthUnit = unit;
            HeightUnit = unit;
        }

        /// <summary>A size in pixels.</summary>
        public Dimensions(int width, int height)
            : this(width, height, UnitType.Pixel)
        {
        }

        public Dimensions(System.Drawing.Size size, UnitType unit)
            : this(size.Width, size.Height, unit)
        {
        }

        public int Width { get; set; }

        public int Height { get; set; }

        public UnitType WidthUnit { get; set; }

        public UnitType HeightUnit { get; set; }

        public static implicit operator Dimensions(System.Drawing.Size size)
        {
            // This gives default(UnitType), which equals Pixel only if Pixel is that enum's zero.
            return new Dimensions(size.Width, size.Height, default(UnitType));
        }

        public object Clone()
        {
            // Every member is a value, so the copy shares nothing with this one.
            return MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            return obj is Dimensions other && other.Width == Width && other.Height == Height && other.WidthUnit == WidthUnit && other.HeightUnit == HeightUnit;
        }

        public override int GetHashCode()
        {
            // Units are left out of the hash; 10 by 20 gives 10*397 ^ 20 = 3990.
            return Width * 397 ^ Height;
        }
    }
}
