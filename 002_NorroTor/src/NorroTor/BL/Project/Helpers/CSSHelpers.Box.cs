using System;
using System.Globalization;
using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Project.Helpers
{
    public static partial class CSSHelpers
    {
        /// <summary>"left: value;" or "right: value;" (the outer sides put the value outside, as a negative offset).</summary>
        public static string Inset(HorizontalTwoAlignment side, double value, UnitType unit, bool important)
        {
            // The Out sides negate the value, so Inset(LeftOut, 12, px, false) gives "left:
            // -12px;".
            bool outside = side == HorizontalTwoAlignment.LeftOut || side == HorizontalTwoAlignment.RightOut;
            string property = side == HorizontalTwoAlignment.Left || side == HorizontalTwoAlignment.LeftOut ? "left" : "right";
            return Declaration(property, Number(outside ? -value : value) + Unit(unit), important);
        }

        /// <summary>"border[-side]: width style color;".</summary>
        public static string Border(Position position, int width, string style, string color, UnitType unit)
        {
            // The int width is written as is; style and color are inserted without any check.
            return Declaration(SideProperty("border", position), width + Unit(unit) + " " + style + " " + color, false);
        }

        /// <summary>"padding[-side]: value;".</summary>
        public static string Padding(Position position, double value, UnitType unit, bool important)
        {
            return Declaration(SideProperty("padding", position), Number(value) + Unit(unit), important);
        }

        private static string SideProperty(string property, Position position)
        {
            switch (position)
            {
                case Position.Top:
                case Position.TopOut:
                    return property + "-top";
                case Position.Right:
                case Position.RightOut:
                    return property + "-right";
                case Position.Bottom:
                case Position.BottomOut:
                    return property + "-bottom";
                case Position.Left:
                case Position.LeftOut:
                    return property + "-left";
                // Any other Position falls back to the bare shorthand, such as "padding", which
                // covers every side.
                default:
                    return property;
            }
        }

        private static string Number(double value)
        {
            // Invariant culture keeps a dot separator in every locale. At most two decimals are
            // kept and trailing zeros are dropped, so 2.0 gives "2" and 1.256 gives "1.26".
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }
    }
}
