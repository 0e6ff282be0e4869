using System;
using System.ComponentModel;
using System.Globalization;

namespace NorroTor.BL.Project.Common.Responsive.BreakPoints
{
    /// <summary>
    /// A width at which the site's layout changes: the layout of a break point is used for window
    /// widths from just above the next narrower break point up to its own width.
    /// </summary>
    [TypeConverter(typeof(BreakPointConverter))]
    public class BreakPoint : ICloneable, IComparable<BreakPoint>, IComparable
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

        /// <summary>Break points sort by width, from the narrowest (widths are unique in a site).</summary>
        public int CompareTo(BreakPoint other)
        {
            return other == null ? 1 : Width.CompareTo(other.Width);
        }

        int IComparable.CompareTo(object obj)
        {
            return CompareTo(obj as BreakPoint);
        }

        /// <summary>Orders break points by width, so the narrower one is the smaller.</summary>
        public static bool operator <=(BreakPoint a, BreakPoint b)
        {
            return a.Width <= b.Width;
        }

        public static bool operator >=(BreakPoint a, BreakPoint b)
        {
            return a.Width >= b.Width;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Writes a break point as "name|width|type" and reads it back, so break points can be the
    /// keys of the dictionaries saved in the project file.
    /// </summary>
    public class BreakPointConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                string[] parts = text.Split('|');
                var breakPoint = new BreakPoint { Name = parts[0] };
                if (parts.Length > 1)
                    breakPoint.Width = int.Parse(parts[1], CultureInfo.InvariantCulture);
                if (parts.Length > 2)
                    breakPoint.Type = (BreakPointType)Enum.Parse(typeof(BreakPointType), parts[2]);
                return breakPoint;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is BreakPoint breakPoint)
                return breakPoint.Name + "|" + breakPoint.Width.ToString(CultureInfo.InvariantCulture) + "|" + breakPoint.Type;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
