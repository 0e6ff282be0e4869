using System;

namespace NorroTor.BL.Project.Common.Responsive.BreakPoints
{
    /// <summary>
    /// A width at which the site's layout changes: the layout of a break point is used for window
    /// widths from just above the next narrower break point up to its own width.
    /// </summary>
    public class BreakPoint : ICloneable
    {
        public BreakPoint()
        {
        }

        public BreakPoint(string name, int width, BreakPointType type)
        {
            Name = name;
            Width = width;
            Type = type;
        }

        public string Name { get; set; } = string.Empty;

        public int Width { get; set; }

        public BreakPointType Type { get; set; } = BreakPointType.Intermediate;

        public bool IsDesktop
        {
            get { return Type == BreakPointType.Desktop; }
        }

        /// <summary>The wanted width kept between the smallest and largest allowed widths.</summary>
        public static int GetBestBreakPointWidth(int wanted, int min, int max)
        {
            return Math.Max(min, Math.Min(max, wanted));
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>Break points are the same when they have the same name.</summary>
        public override bool Equals(object obj)
        {
            return obj is BreakPoint other && string.Equals(other.Name, Name, StringComparison.Ordinal);
        }

        public override int GetHashCode()
        {
            return (Name ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
