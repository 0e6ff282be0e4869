using System;

namespace NorroTor.Core.DataTypes
{
    /// <summary>
    /// Four sides (left, top, right, bottom) of a padding or margin, in pixels. Two paddings are
    /// equal when their four sides are.
    /// </summary>
    [Serializable]
    public class Padding
    {
        public Padding()
        {
        }

        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        /// <summary>
        /// The common size of the four sides, or -1 when they differ; setting it sets all four.
        /// Not saved: read back after the sides, its -1 would overwrite them.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int All
        {
            get
            {
                return Left == Top && Top == Right && Right == Bottom ? Left : -1;
            }
            set
            {
                Left = Top = Right = Bottom = value;
            }
        }

        /// <summary>
        /// Left plus right.
        /// </summary>
        public int Horizontal
        {
            get
            {
                return Left + Right;
            }
        }

        /// <summary>
        /// Top plus bottom.
        /// </summary>
        public int Vertical
        {
            get
            {
                return Top + Bottom;
            }
        }

        public override bool Equals(object obj)
        {
            Padding other = obj as Padding;
            return other != null && Left == other.Left && Top == other.Top && Right == other.Right && Bottom == other.Bottom;
        }

        public override int GetHashCode()
        {
            return ((Left * 397 ^ Top) * 397 ^ Right) * 397 ^ Bottom;
        }

        public static bool operator ==(Padding a, Padding b)
        {
            return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
        }

        public static bool operator !=(Padding a, Padding b)
        {
            return !(a == b);
        }

        public override string ToString()
        {
            return "{Left=" + Left + ",Top=" + Top + ",Right=" + Right + ",Bottom=" + Bottom + "}";
        }
    }
}
